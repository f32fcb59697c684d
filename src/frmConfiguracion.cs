/*
 * Edits two persisted settings, the current note number and whether to show the date, and pushes
 * them into the caller's report. On load, the controls are filled from AppConfigFactory. Pressing
 * Enter saves both settings, sets the numeroDeNota and fecha parameters, refreshes the report and
 * closes. Pressing Escape closes without saving.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Resources;

namespace RemitoNORRIVIO
{
    public partial class frmConfiguracion : Form
    {

        private ReportViewer RV;

        public frmConfiguracion(ReportViewer Reporte)
        {
            this.RV = Reporte;
            InitializeComponent();
        }

        private void frmConfiguracion_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void CargarReporte()
        {
            // The number is stored and passed exactly as typed, without any check that it is
            // numeric.
            AppConfigFactory.guardar("NumeroDeBoleta", txtNroDeBoleta.Text);
            AgregarParametroReporte(RV, "numeroDeNota", txtNroDeBoleta.Text);
            if (ckbMostrarFecha.Checked)
            {
                AppConfigFactory.guardar("MostrarFecha", "SI");
                // Uses today's date in the current culture's short format. When unchecked, an
                // empty string is passed so the report shows a blank date.
                AgregarParametroReporte(RV, "fecha", System.DateTime.Now.ToShortDateString());
            }
            else
            {
                AppConfigFactory.guardar("MostrarFecha", "NO");
                AgregarParametroReporte(RV, "fecha", "");
            }
            RV.RefreshReport();
            this.Close();
        }

        private void LoadDatos()
        {
            txtNroDeBoleta.Text = AppConfigFactory.GetConfig("NumeroDeBoleta");
            // Only the exact stored text "SI" checks the box. A missing or other value leaves it
            // unchecked.
            if (AppConfigFactory.GetConfig("MostrarFecha") == "SI")
            {
                ckbMostrarFecha.Checked = true;
            }
            else
            {
                ckbMostrarFecha.Checked = false;
            }
            RV.RefreshReport();
        }

        public void AgregarParametroReporte(ReportViewer RV, string NombreParametro, string Valor)
        {
            ReportParameter rp = new ReportParameter();
            rp.Name = NombreParametro;
            rp.Values.Add(Valor);
            RV.LocalReport.SetParameters(new ReportParameter[] { rp });
        }

        private void frmConfiguracion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Enter:
                    this.CargarReporte();
                    break;
            }
        }
    }
}
