# Stand-in for SQL Server, which can't be had here: speaks enough TDS on 127.0.0.1:1433 for
# System.Data.SqlClient and hands each statement with its parameters to SQLite.
import socketserver, sqlite3, struct

db = sqlite3.connect(':memory:', check_same_thread=False, isolation_level=None)
db.executescript(open('src/App_Data/CafeDb.sql').read())
COLLATION = bytes([9, 4, 208, 0, 52])

def done(count):
    return struct.pack('<BHHQ', 0xFD, 0x10, 0, count)

def execute(data):
    # RPC: ALL_HEADERS, sp_executesql by ProcID, then NVARCHAR parameters: statement, declarations, @name values
    i = struct.unpack_from('<I', data)[0] + 6
    params = []
    while i < len(data):
        name = data[i + 1:i + 1 + 2 * data[i]].decode('utf-16le')
        i += 1 + 2 * data[i] + 9
        size = struct.unpack_from('<H', data, i)[0]
        params.append((name[1:], data[i + 2:i + 2 + size].decode('utf-16le')))
        i += 2 + size
    cursor = db.execute(params[0][1], dict(params[2:]))
    if cursor.description is None:
        return done(cursor.rowcount)
    rows = cursor.fetchall()
    out = struct.pack('<BH', 0x81, len(cursor.description))
    for column in cursor.description:
        out += struct.pack('<IHBH', 0, 1, 0xE7, 8000) + COLLATION + bytes([len(column[0])]) + column[0].encode('utf-16le')
    for row in rows:
        out += b'\xd1' + b''.join(struct.pack('<H', 2 * len(v)) + v.encode('utf-16le') for v in row)
    return out + done(len(rows))

class Tds(socketserver.StreamRequestHandler):
    def handle(self):
        while header := self.rfile.read(8):
            data = self.rfile.read(struct.unpack('>H', header[2:4])[0] - 8)
            if header[0] == 0x12:  # PRELOGIN: encryption not supported
                out = b'\x01\x00\x06\x00\x01\xff\x02'
            elif header[0] == 0x10:  # LOGIN7: collation, LOGINACK for TDS 7.4
                out = b'\xe3\x08\x00\x07\x05' + COLLATION + b'\x00\xad\x0a\x00\x01\x74\x00\x00\x04\x00\x00\x00\x00\x00' + done(0)
            else:
                out = execute(data)
            self.wfile.write(struct.pack('>BBHI', 4, 1, len(out) + 8, 0) + out)

socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer(('127.0.0.1', 1433), Tds).serve_forever()
