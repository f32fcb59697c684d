/*
 * Loads the nombre, cuit, domicilio, localidad and condiva columns of every row in clientes into a
 * DataTable. The connection string comes from LeerDataAccess.Connection, which Conectar must set
 * first. Any error is shown to the user and returns null instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace RemitoNORRIVIO
{
    /// <summary>
    /// Summary description for LoadClientes.
    /// </summary>
    public static class LoadClientes
    {
        public static DataTable  getClientes()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand comando_select = new SqlCommand())
                    {
                        cn.Open();
                        comando_select.Connection = cn;
                        comando_select.CommandType = CommandType.Text;
                        comando_select.CommandText = "SELECT  nombre,cuit,domicilio,localidad,condiva FROM clientes";
                        // Allows the query up to 90 seconds instead of the 30-second SqlCommand
                        // default.
                        comando_select.CommandTimeout = 90;

                        // Create new DataAdapter
                        SqlDataAdapter a = new SqlDataAdapter(comando_select);

                        // Use DataAdapter to fill DataTable
                        DataTable t = new DataTable();
                        // Fill runs on the connection already opened above, and the using blocks
                        // close it after the return.
                        a.Fill(t);
                        return t;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se han podido leer los datos de la vista V_CARATULA_DESPACHO_MANUAL_ZF. " + ex.Message);
                return null;
            }
        }

    }
}
