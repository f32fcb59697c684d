// Stand-in for the Alpha.DamNet library, which is not served: getDatosConexion reads the entity's
// section (Tipo, ConnectionString) from DataAccessConfig.ini beside the program.
using System;
using System.IO;
using IniParser;

namespace Alpha.DamNet
{
    public enum Tipos { SQLSERVER, OLEDB }

    public class DatosConexionNet
    {
        public Tipos Tipo;
        public string ConnectionStringNet;
    }

    public class DamNetMain
    {
        /// <summary>
        /// Null when the ini has no section for the entity.
        /// </summary>
        public DatosConexionNet getDatosConexion(string entidad)
        {
            var ini = new FileIniDataParser().ReadFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataAccessConfig.ini"));
            if (!ini.Sections.ContainsSection(entidad))
                return null;
            return new DatosConexionNet { Tipo = (Tipos)Enum.Parse(typeof(Tipos), ini[entidad]["Tipo"]), ConnectionStringNet = ini[entidad]["ConnectionString"] };
        }
    }
}
