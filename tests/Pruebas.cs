/*
 * Drives the forms through xUnit without a message loop. Each test shows frmRemito to get its
 * report viewer, opens frmClientes or frmConfiguracion with Show so the test keeps running, raises
 * key and double-click events through reflection, and reads the note's parameters back. Tests run
 * one at a time because they share static state: LeerDataAccess's connection, DataAccessConfig.ini
 * and the program's config file beside the test binary, and the one SQL server that
 * PruebasClientes starts. The client tests expect the rows loaded from clientes.sql and
 * clientes-ejemplo.sql.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Microsoft.Reporting.WinForms;
using RemitoNORRIVIO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RemitoNORRIVIO.Tests
{
    static class Ayuda
    {
        public static ReportViewer Nota(frmRemito remito)
        {
            // Show raises Load, whose RefreshReport paints the parameters into the viewer's Text;
            // Single holds since the designer adds exactly one ReportViewer.
            remito.Show();
            return remito.Controls.OfType<ReportViewer>().Single();
        }

        /// <summary>
        /// Opens Buscar Cliente on the note and gives the rows of its grid.
        /// </summary>
        public static DataGridView AbrirClientes(ReportViewer nota, out frmClientes clientes)
        {
            // The dialog is given the note's own viewer, the one the later assertions read the
            // chosen client from.
            clientes = new frmClientes(nota);
            clientes.Show();
            // GridControl holds one Tabla, a DataGridView, beside its find TextBox, so Single
            // finds the rows the filter and double-click tests work on.
            return clientes.Controls.OfType<GridControl>().Single().Controls.OfType<DataGridView>().Single();
        }

        public static string Valor(ReportViewer nota, string parametro)
        {
            // Single throws unless the parameter is declared and holds exactly one value, so a
            // parameter that was never set also fails the test.
            return nota.LocalReport.GetParameters().Single(p => p.Name == parametro).Values.Single();
        }

        /// <summary>
        /// Raises a control's protected event method, as a key press or a double-click would.
        /// </summary>
        public static void Disparar(Control control, string metodo, EventArgs argumentos)
        {
            // The overload is picked by the argument's runtime type, e.g. KeyEventArgs picks
            // OnKeyDown(KeyEventArgs); when no such method exists GetMethod gives null and the
            // Invoke call throws NullReferenceException.
            control.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { argumentos.GetType() }, null)
                .Invoke(control, new object[] { argumentos });
        }
    }

    public class PruebasInicio
    {
        [Fact]
        public void ConectaConElIniYAbreLaNota()
        {
            LeerDataAccess.Conectar("NORRIVIO");
            // This is the NORRIVIO section's ConnectionString, which points at the local server on
            // port 1433 that PruebasClientes starts.
            Assert.Equal("Data Source=127.0.0.1,1433;Initial Catalog=NORRIVIO;User ID=sa;Password=norrivio", LeerDataAccess.Connection);
            using (var remito = new frmRemito())
            {
                var nota = Ayuda.Nota(remito);
                Assert.Equal(new[] { "señores", "cuit", "domicilio", "iva", "numeroDeNota", "fecha" }, nota.LocalReport.GetParameters().Select(p => p.Name));
                // Nothing has set numeroDeNota yet, so its painted line ends right after the colon
                // and space.
                Assert.Contains("numeroDeNota: ", nota.Text);
            }
        }

        [Fact]
        public void SoloLasEntidadesOledbExpandenProgramFiles()
        {
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataAccessConfig.ini");
            // The two sections are appended only once, so later runs reuse them instead of adding
            // duplicates to the ini.
            if (!File.ReadAllText(ini).Contains("[PRUEBAOLEDB]"))
                File.AppendAllText(ini, "\n[PRUEBAOLEDB]\nTipo=OLEDB\nConnectionString=Data Source=%programFILES%\\datos.mdb\n" +
                    "[PRUEBASQL]\nTipo=SQLSERVER\nConnectionString=Data Source=%ProgramFiles%\n");
            LeerDataAccess.Conectar("PRUEBAOLEDB");
            // The mixed-case %programFILES% must still be expanded for an OLEDB entity, while the
            // SQLSERVER entity below keeps the same text as written.
            Assert.Equal("Data Source=" + Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\datos.mdb", LeerDataAccess.Connection);
            LeerDataAccess.Conectar("PRUEBASQL");
            Assert.Equal("Data Source=%ProgramFiles%", LeerDataAccess.Connection);
        }
    }

    public class PruebasClientes
    {
        static PruebasClientes()
        {
            // Runs once, before the first PruebasClientes test; the listener then holds port 1433
            // for the rest of the run, so a second start would fail.
            SqlServer.Servidor.Iniciar(new[] { "clientes.sql", "clientes-ejemplo.sql" });
        }

        [Fact]
        public void BuscarYEnterPonenElClienteEnLaNota()
        {
            LeerDataAccess.Conectar("NORRIVIO");
            using (var remito = new frmRemito())
            {
                var nota = Ayuda.Nota(remito);
                frmClientes clientes;
                var filas = Ayuda.AbrirClientes(nota, out clientes);
                // Setting Text raises TextChanged, and the grid stub filters at once, keeping the
                // rows where some column contains perez.
                clientes.Controls.OfType<GridControl>().Single().Controls.OfType<TextBox>().Single().Text = "perez";
                // Checked before Enter: with no row left, Enter would show cargarCliente's message box.
                Assert.Equal(1, filas.Rows.Count);
                Ayuda.Disparar(clientes, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                // A form shown with Show is disposed when it closes, so IsDisposed shows that
                // Enter closed frmClientes.
                Assert.True(clientes.IsDisposed);
                Assert.Equal("Juan Perez", Ayuda.Valor(nota, "señores"));
                Assert.Equal("20-23456789-4", Ayuda.Valor(nota, "cuit"));
                Assert.Equal("Cipolletti Belgrano 1220", Ayuda.Valor(nota, "domicilio"));
                Assert.Equal("Monotributista", Ayuda.Valor(nota, "iva"));
            }
        }

        [Fact]
        public void DobleClicEnUnClienteConCondicionDesconocidaDejaElIvaVacio()
        {
            LeerDataAccess.Conectar("NORRIVIO");
            using (var remito = new frmRemito())
            {
                var nota = Ayuda.Nota(remito);
                frmClientes clientes;
                var filas = Ayuda.AbrirClientes(nota, out clientes);
                var fila = filas.Rows.Cast<DataGridViewRow>().Single(f => (string)f.Cells[0].Value == "Distribuidora Sur");
                // The stub's FocusedRowHandle reads CurrentCell rather than the clicked cell, so
                // the row is made current before the double-click.
                filas.CurrentCell = fila.Cells[0];
                // Tabla's CellDoubleClick reaches GridView.DoubleClick only for a row index of 0
                // or more, as this one is.
                Ayuda.Disparar(filas, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, fila.Index));
                Assert.Equal("Distribuidora Sur", Ayuda.Valor(nota, "señores"));
                Assert.Equal("", Ayuda.Valor(nota, "iva"));
            }
        }
    }

    public class PruebasConfiguracion
    {
        private static frmConfiguracion Abrir(ReportViewer nota)
        {
            var configuracion = new frmConfiguracion(nota);
            configuracion.Show();
            return configuracion;
        }

        private static string Guardado(string clave)
        {
            // The file is opened anew, so it reflects what frmConfiguracion just saved; a missing
            // key makes Settings[clave] null and reading Value throws.
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[clave].Value;
        }

        [Fact]
        public void EnterGuardaNumeroYFechaYLosPoneEnLaNota()
        {
            using (var remito = new frmRemito())
            {
                var nota = Ayuda.Nota(remito);
                var configuracion = Abrir(nota);
                configuracion.Controls.Find("txtNroDeBoleta", true).Single().Text = "0042";
                ((CheckBox)configuracion.Controls.Find("ckbMostrarFecha", true).Single()).Checked = true;
                Ayuda.Disparar(configuracion, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal("0042", Guardado("NumeroDeBoleta"));
                Assert.Equal("SI", Guardado("MostrarFecha"));
                Assert.Equal("0042", Ayuda.Valor(nota, "numeroDeNota"));
                // Expects today's date in the current culture's short format.
                Assert.Equal(DateTime.Now.ToShortDateString(), Ayuda.Valor(nota, "fecha"));
            }
        }

        [Fact]
        public void SinFechaGuardaNoYDejaLaFechaEnBlanco()
        {
            using (var remito = new frmRemito())
            {
                var nota = Ayuda.Nota(remito);
                var configuracion = Abrir(nota);
                ((CheckBox)configuracion.Controls.Find("ckbMostrarFecha", true).Single()).Checked = false;
                Ayuda.Disparar(configuracion, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal("NO", Guardado("MostrarFecha"));
                Assert.Equal("", Ayuda.Valor(nota, "fecha"));
            }
        }
    }
}
