/*
 * Data access for user accounts in the CafeDb database. registrar inserts a user row, and query
 * looks one up by name and password. Both run the password through Hash with the user name as
 * salt, so a lookup matches the same derived value that registration stored. Null inputs become
 * empty strings before binding.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace EXAMEN_FINAL
{
    public class Classcafe
    {
        /// <summary>
        /// Never throws on a failed open or insert: it returns the exception message instead, and
        /// "¡Done!" on success, so callers must inspect the returned text.
        /// </summary>
        public String registrar(string Usuario, String Clave, String Telefono, String Correo)
        {
            SqlConnection conectio = new SqlConnection();
            SqlCommand command = new SqlCommand();

            conectio.ConnectionString = ConfigurationManager.ConnectionStrings["CafeDb"].ConnectionString;
            command.Connection = conectio;
            command.CommandType = CommandType.Text;
            command.CommandText = "INSERT INTO Usuarios(usuario,clave,email,telefono) VALUES(@usuario,@clave,@email,@telefono)";
            command.Parameters.AddWithValue("@usuario", Usuario ?? "");
            // Hash receives the raw Usuario, but a null name concatenates as empty, giving the
            // same salt as the "" stored in @usuario.
            command.Parameters.AddWithValue("@clave", Hash(Usuario, Clave ?? ""));
            command.Parameters.AddWithValue("@email", Correo ?? "");
            command.Parameters.AddWithValue("@telefono", Telefono ?? "");

            try
            {
                conectio.Open();
                command.ExecuteNonQuery();
                conectio.Close();
            }
            catch (System.Exception ex)
            {
                conectio.Close();
                return (ex.Message);
            }
            return ("¡Done!");

        }

        /// <summary>
        /// The first table of the returned DataSet holds the matching rows; zero rows means no user
        /// has that name and password hash.
        /// </summary>
        public DataSet query(string user, string clav)
        {
            SqlConnection conexion = new SqlConnection();
            SqlCommand comando = new SqlCommand();
            SqlDataAdapter adaptador = new SqlDataAdapter();

            DataSet ds = new DataSet();


            conexion.ConnectionString = ConfigurationManager.ConnectionStrings["CafeDb"].ConnectionString;
            comando.Connection = conexion;
            comando.CommandType = CommandType.Text;
            comando.CommandText = "SELECT * FROM USUARIOS where usuario = @usuario and clave = @clave";
            comando.Parameters.AddWithValue("@usuario", user ?? "");
            comando.Parameters.AddWithValue("@clave", Hash(user, clav ?? ""));
            adaptador.SelectCommand = comando;

            // Opening before Fill leaves the connection under this method's control, and the
            // finally block closes it even when Fill throws.
            conexion.Open();

            try
            {
                adaptador.Fill(ds);
            }
            finally
            {
                conexion.Close();
            }

            return ds;
        }

        // PBKDF2, salted with the user name
        static String Hash(String Usuario, String Clave)
        {
            // The 32 derived bytes encode to a 44-character Base64 string. Because the salt
            // includes the name, two users with the same password store different values.
            return Convert.ToBase64String(new System.Security.Cryptography.Rfc2898DeriveBytes(Clave, System.Text.Encoding.UTF8.GetBytes("Usuarios" + Usuario), 10000).GetBytes(32));
        }
    }
}
