/*
 * Exercises Classcafe's registrar and query: a user is found only with the right password, the
 * stored clave differs from that password, and a null telefono is read back as an empty string.
 */
using Xunit;

namespace EXAMEN_FINAL.Tests
{
    public class ClasscafeTests
    {
        readonly Classcafe cafe = new Classcafe();

        [Fact]
        public void RegisteredUserIsFoundWithItsPasswordOnly()
        {
            Assert.Equal("¡Done!", cafe.registrar("ana", "secreta", "555-0101", "ana@cafe.test"));
            var row = cafe.query("ana", "secreta").Tables[0].Rows[0];
            Assert.Equal("ana@cafe.test", row["email"]);
            Assert.NotEqual("secreta", row["clave"]);
            // A wrong password must give an empty table rather than an error.
            Assert.Equal(0, cafe.query("ana", "otra").Tables[0].Rows.Count);
        }

        [Fact]
        public void MissingFieldIsStoredEmpty()
        {
            cafe.registrar("luis", "clave", null, "luis@cafe.test");
            Assert.Equal("", cafe.query("luis", "clave").Tables[0].Rows[0]["telefono"]);
        }
    }
}
