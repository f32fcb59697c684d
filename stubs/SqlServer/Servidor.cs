// Stand-in for SQL Server: listens on 127.0.0.1:1433, speaks just enough TDS 7.4 for SqlClient to log in
// and send SQL batches, runs each batch with SQLite on one in-memory database, and answers with the
// result set (every column NVARCHAR, NULLs kept) or, when SQLite fails, an ERROR. At start it runs the
// .sql files named on its command line. No RPC, transactions, MARS or TLS.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    public static class Servidor
    {
        private static readonly byte[] Intercalacion = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private static SqliteConnection baseDeDatos;

        public static void Main(string[] archivos)
        {
            Iniciar(archivos);
            Console.WriteLine("Escuchando en 127.0.0.1:1433");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Runs the .sql files, then serves each client on its own background thread.
        /// </summary>
        public static void Iniciar(string[] archivos)
        {
            baseDeDatos = new SqliteConnection("Data Source=:memory:");
            baseDeDatos.Open();
            foreach (var archivo in archivos)
                using (var comando = new SqliteCommand(File.ReadAllText(archivo), baseDeDatos))
                    comando.ExecuteNonQuery();
            var escucha = new TcpListener(IPAddress.Loopback, 1433);
            escucha.Start();
            new Thread(() =>
            {
                while (true)
                {
                    var cliente = escucha.AcceptTcpClient();
                    new Thread(() => Atender(cliente)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        private static void Atender(TcpClient cliente)
        {
            using (cliente)
            using (var red = cliente.GetStream())
            {
                try
                {
                    while (true)
                    {
                        byte tipo;
                        byte[] mensaje = LeerMensaje(red, out tipo);
                        // Only pre-login, login and SQL batch messages get a reply; any other type
                        // is read and dropped with nothing sent back, unlike SQL Server, which
                        // answers every request, so such a client would wait.
                        if (tipo == 0x12)
                            Enviar(red, PreLogin());
                        else if (tipo == 0x10)
                            Enviar(red, Login());
                        else if (tipo == 0x01)
                        {
                            int encabezados = BitConverter.ToInt32(mensaje, 0);
                            Enviar(red, Ejecutar(Encoding.Unicode.GetString(mensaje, encabezados, mensaje.Length - encabezados)));
                        }
                    }
                }
                catch (EndOfStreamException) { }
                catch (IOException) { }
            }
        }

        /// <summary>
        /// A message spans packets until one has the end-of-message status bit.
        /// </summary>
        private static byte[] LeerMensaje(Stream red, out byte tipo)
        {
            var mensaje = new MemoryStream();
            byte[] encabezado;
            do
            {
                encabezado = LeerBytes(red, 8);
                int largo = (encabezado[2] << 8 | encabezado[3]) - 8;
                mensaje.Write(LeerBytes(red, largo), 0, largo);
            } while ((encabezado[1] & 0x01) == 0);
            tipo = encabezado[0];
            return mensaje.ToArray();
        }

        private static byte[] LeerBytes(Stream red, int cantidad)
        {
            var datos = new byte[cantidad];
            for (int leidos = 0; leidos < cantidad;)
            {
                int n = red.Read(datos, leidos, cantidad - leidos);
                if (n <= 0)
                    throw new EndOfStreamException();
                leidos += n;
            }
            return datos;
        }

        /// <summary>
        /// Sends a tabular reply, split into packets of at most 4096 bytes.
        /// </summary>
        private static void Enviar(Stream red, byte[] datos)
        {
            const int maximo = 4096 - 8;
            int enviados = 0;
            do
            {
                int n = Math.Min(maximo, datos.Length - enviados);
                int largo = n + 8;
                bool ultimo = enviados + n == datos.Length;
                red.Write(new byte[] { 0x04, (byte)(ultimo ? 1 : 0), (byte)(largo >> 8), (byte)largo, 0, 0, 1, 0 }, 0, 8);
                red.Write(datos, enviados, n);
                enviados += n;
            } while (enviados < datos.Length);
        }

        /// <summary>
        /// VERSION, ENCRYPTION (not supported), INSTOPT and MARS; offsets and lengths are big-endian.
        /// </summary>
        private static byte[] PreLogin()
        {
            byte[] opciones = { 0x00, 0x01, 0x02, 0x04 };
            byte[][] valores = { new byte[] { 15, 0, 0, 0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[] { 0 } };
            var respuesta = new List<byte>();
            int desplazamiento = opciones.Length * 5 + 1;
            for (int i = 0; i < opciones.Length; i++)
            {
                respuesta.AddRange(new byte[] { opciones[i], (byte)(desplazamiento >> 8), (byte)desplazamiento, 0, (byte)valores[i].Length });
                desplazamiento += valores[i].Length;
            }
            respuesta.Add(0xFF);
            foreach (var valor in valores)
                respuesta.AddRange(valor);
            return respuesta.ToArray();
        }

        /// <summary>
        /// Gives the same reply to every login and never reads the login message, unlike SQL
        /// Server, which checks the user and password it carries.
        /// </summary>
        private static byte[] Login()
        {
            var respuesta = new MemoryStream();
            var w = new BinaryWriter(respuesta);
            w.Write((byte)0xE3);
            w.Write((short)8);
            w.Write((byte)7);
            w.Write((byte)5);
            w.Write(Intercalacion);
            w.Write((byte)0);
            string programa = "SqlServer";
            w.Write((byte)0xAD);
            w.Write((short)(1 + 4 + 1 + programa.Length * 2 + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            Texto(w, programa, false);
            w.Write(new byte[] { 15, 0, 0, 0 });
            Fin(w, 0, 0);
            return respuesta.ToArray();
        }

        private static byte[] Ejecutar(string sql)
        {
            var respuesta = new MemoryStream();
            var w = new BinaryWriter(respuesta);
            // The lock makes batches from all clients run one at a time on the shared connection,
            // unlike SQL Server, which runs sessions side by side.
            lock (baseDeDatos)
            {
                try
                {
                    using (var comando = new SqliteCommand(sql, baseDeDatos))
                    using (var lector = comando.ExecuteReader())
                    {
                        if (lector.FieldCount == 0)
                        {
                            Fin(w, 0x10, lector.RecordsAffected);
                            return respuesta.ToArray();
                        }
                        w.Write((byte)0x81);
                        w.Write((short)lector.FieldCount);
                        for (int i = 0; i < lector.FieldCount; i++)
                        {
                            w.Write(0);
                            w.Write((short)0x0001);
                            w.Write((byte)0xE7);
                            w.Write((short)8000);
                            w.Write(Intercalacion);
                            Texto(w, lector.GetName(i), false);
                        }
                        int filas = 0;
                        while (lector.Read())
                        {
                            w.Write((byte)0xD1);
                            for (int i = 0; i < lector.FieldCount; i++)
                            {
                                if (lector.IsDBNull(i))
                                    w.Write((ushort)0xFFFF);
                                else
                                {
                                    byte[] valor = Encoding.Unicode.GetBytes(Convert.ToString(lector.GetValue(i), CultureInfo.InvariantCulture));
                                    w.Write((ushort)valor.Length);
                                    w.Write(valor);
                                }
                            }
                            filas++;
                        }
                        Fin(w, 0x10, filas);
                    }
                }
                catch (SqliteException ex)
                {
                    respuesta.SetLength(0);
                    var error = new MemoryStream();
                    var e = new BinaryWriter(error);
                    e.Write(50000);
                    e.Write((byte)1);
                    e.Write((byte)16);
                    Texto(e, ex.Message, true);
                    Texto(e, "SqlServer", false);
                    Texto(e, "", false);
                    e.Write(1);
                    w.Write((byte)0xAA);
                    w.Write((short)error.Length);
                    w.Write(error.ToArray());
                    Fin(w, 0x02, 0);
                }
            }
            return respuesta.ToArray();
        }

        /// <summary>
        /// B_VARCHAR (one-byte length) or US_VARCHAR (two-byte length), counted in UTF-16 characters.
        /// </summary>
        private static void Texto(BinaryWriter w, string texto, bool largo)
        {
            if (largo)
                w.Write((ushort)texto.Length);
            else
                w.Write((byte)texto.Length);
            w.Write(Encoding.Unicode.GetBytes(texto));
        }

        private static void Fin(BinaryWriter w, short estado, long filas)
        {
            w.Write((byte)0xFD);
            w.Write(estado);
            w.Write((short)0);
            w.Write(filas);
        }
    }
}
