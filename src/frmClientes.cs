/*
 * Lets the user pick a client from a grid and copies that client's data into a report viewer
 * supplied by the caller. On load, the grid is bound to LoadClientes.getClientes() and made
 * read-only. Pressing Enter or double-clicking a row runs cargarCliente, which reads the focused
 * row's cells by column position, sets four report parameters, refreshes the report and then
 * closes the form. Pressing Escape closes the form without touching the report.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Resources;

namespace RemitoNORRIVIO
{
    public partial class frmClientes : Form
    {
        /// <summary>
        /// Caller-owned viewer that cargarCliente writes into, so the chosen client shows on the
        /// caller's report after this form closes.
        /// </summary>
        private ReportViewer reporte;

        public frmClientes(ReportViewer Reporte)
        {
            reporte = Reporte;
            InitializeComponent();
        }

        private void frmClientes_Load(object sender, EventArgs e)
        {
            gridControlClientes.DataSource = LoadClientes.getClientes();
            // With editing off, a double-click or Enter selects the row instead of opening a cell
            // editor.
            GridViewClientes.OptionsBehavior.Editable = false;

        }

        /// <summary>
        /// Cells are read by position, so the grid's column order must match: 0 gives señores, 1
        /// gives cuit, 4 is a condition code, and 3 and 2 are joined with a space, so "A" and "B"
        /// become "A B".
        /// </summary>
        private void cargarCliente()
        {
            try
            {
                string domicilio = (GridViewClientes.GetRowCellValue(GridViewClientes.FocusedRowHandle, GridViewClientes.Columns[3])).ToString() + " " + (GridViewClientes.GetRowCellValue(GridViewClientes.FocusedRowHandle, GridViewClientes.Columns[2])).ToString();
                AgregarParametroFactura(reporte, "señores", (GridViewClientes.GetRowCellValue(GridViewClientes.FocusedRowHandle, GridViewClientes.Columns[0])).ToString());
                AgregarParametroFactura(reporte, "cuit", (GridViewClientes.GetRowCellValue(GridViewClientes.FocusedRowHandle, GridViewClientes.Columns[1])).ToString());
                AgregarParametroFactura(reporte, "domicilio", domicilio);
                AgregarParametroFactura(reporte, "iva", GetCondicionIVA((GridViewClientes.GetRowCellValue(GridViewClientes.FocusedRowHandle, GridViewClientes.Columns[4])).ToString()));
                reporte.RefreshReport();
            }
            catch (Exception e)
            {
                // Any failure lands here and closes the form, for example a null cell whose
                // ToString throws or a parameter name the report does not define.
                MessageBox.Show("Hubo un error al cargar los clientes en el reporte" + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }

        }

        /// <summary>
        /// Maps a one-letter code to its label. The match is case-sensitive, so "s", an empty code
        /// or any unlisted code yields "".
        /// </summary>
        private string GetCondicionIVA(string condiva)
        {
            string responsabilidad = "";

            switch (condiva)
            {
                case "S":
                    responsabilidad = "Responsable Inscripto";
                    break;
                case "N":
                    responsabilidad = "No Inscripto";
                    break;
                case "M":
                    responsabilidad = "Monotributista";
                    break;
                case "E":
                    responsabilidad = "Exento";
                    break;
                case "F":
                    responsabilidad = "Consumidor Final";
                    break;
                case "X":
                    responsabilidad = "Exento Con IVA";
                    break;
                default:
                    responsabilidad = "";
                    break;
            }
            return responsabilidad;
        }


        /// <summary>
        /// Each call sets one single-valued parameter. The name must match a parameter defined in
        /// the local report.
        /// </summary>
        public void AgregarParametroFactura(ReportViewer RV, string NombreParametro, string Valor)
        {
            ReportParameter rp = new ReportParameter();
            rp.Name = NombreParametro;
            rp.Values.Add(Valor);
            RV.LocalReport.SetParameters(new ReportParameter[] { rp });
        }



        /// <summary>
        /// KeyPreview is set on the form, so these keys reach it even while the grid has focus.
        /// </summary>
        private void frmClientes_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Enter:
                    this.cargarCliente();
                    this.Close();
                    break;
            }
        }

        private void GridViewClientes_DoubleClick(object sender, EventArgs e)
        {
            cargarCliente();
            this.Close();
        }


    }
}
