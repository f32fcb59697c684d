/*
 * Shows the delivery note. Because the designer turns on KeyPreview, the form sees F2 and F3
 * wherever focus is. F2 opens the client search and F3 the note settings, each as a modal dialog
 * handed the same report viewer to fill in.
 */
using System;
using System.Windows.Forms;

namespace RemitoNORRIVIO
{
    public partial class frmRemito : Form
    {
        public frmRemito()
        {
            InitializeComponent();
        }

        private void frmRemito_Load(object sender, EventArgs e)
        {
            reportViewer1.RefreshReport();
        }

        private void frmRemito_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    new frmClientes(reportViewer1).ShowDialog();
                    break;
                case Keys.F3:
                    new frmConfiguracion(reportViewer1).ShowDialog();
                    break;
            }
        }
    }
}
