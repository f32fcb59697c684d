/*
 * Resolves a named entity through DamNetMain into a connection string and stores it in the static
 * Connection field, which LoadClientes reads. Conectar must therefore run before any query. Only
 * SQL Server and OLE DB entries set the field. Errors are shown in a message box rather than
 * thrown.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using System.Data.SqlClient;

using Alpha.DamNet;

namespace RemitoNORRIVIO
{
	/// <summary>
	/// Summary description for LeerDataAccess.
	/// </summary>
	public class LeerDataAccess
	{
		private static string tipoDeConexion="";
		public static string Connection;
		#region "Funcion conexion"
		public static void Conectar(string Entidad)
		{
			DatosConexionNet objDatosConexionNet;
			DamNetMain objDamNetMain = new DamNetMain(); 

			try
			{
				objDatosConexionNet=objDamNetMain.getDatosConexion(Entidad);
				if ((objDatosConexionNet!=null)&&(objDatosConexionNet.Tipo==Tipos.SQLSERVER))
				{
					tipoDeConexion=objDatosConexionNet.Tipo.ToString();
					Connection=objDatosConexionNet.ConnectionStringNet; 
				}
				if ((objDatosConexionNet!=null)&&(objDatosConexionNet.Tipo==Tipos.OLEDB))
				{
					tipoDeConexion=objDatosConexionNet.Tipo.ToString();
					Connection=objDatosConexionNet.ConnectionStringNet; 
					//Reemplaza valores comodines por valores del sistema
					string tmpProgramFiles = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);
					// Matching ignores case, so a value such as "%programfiles%\x.mdb" becomes the
					// system Program Files folder followed by "\x.mdb".
					Connection = Regex.Replace(Connection, "%ProgramFiles%", tmpProgramFiles, RegexOptions.IgnoreCase);
				}
				// An empty string ends the calling thread's message loop. If no entry came back,
				// this check throws and the catch below reports the error.
				if (objDatosConexionNet.ConnectionStringNet.Equals(""))
				{
					MessageBox.Show("Error Conectando con la Base de Datos \n La cadena de conexión " + Entidad + " no puede estar vacía");
					Application.ExitThread();
					return;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Error de Conexion.\n Verificar el DataAccessConfig.ini y todas sus ENTIDADES.\n\n" + ex.StackTrace + "\n" + ex.Message);
			}
		}
		#endregion
	}
}
