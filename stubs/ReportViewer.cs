// Stand-in for Microsoft's ReportViewer (Microsoft.Reporting.WinForms), which is not served. It renders
// no RDLC: it reads the parameters that the embedded report declares, keeps their values, and paints
// each parameter's name and value.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : Label
    {
        public LocalReport LocalReport { get; } = new LocalReport();

        public void RefreshReport()
        {
            Text = string.Join(Environment.NewLine, LocalReport.GetParameters().Select(p => p.Name + ": " + string.Join(", ", p.Values)));
        }
    }

    public class LocalReport
    {
        private string recurso;
        private List<ReportParameterInfo> parametros = new List<ReportParameterInfo>();

        /// <summary>
        /// The name of a report embedded in the assembly that sets it.
        /// </summary>
        public string ReportEmbeddedResource
        {
            get { return recurso; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                recurso = value;
                // Only the parameter names are read, not their default values, so each parameter
                // starts with no value, unlike the real LocalReport, which gives a parameter its
                // declared default.
                using (var definicion = Assembly.GetCallingAssembly().GetManifestResourceStream(value))
                    parametros = XDocument.Load(definicion).Descendants().Where(e => e.Name.LocalName == "ReportParameter")
                        .Select(e => new ReportParameterInfo { Name = (string)e.Attribute("Name") }).ToList();
            }
        }

        public void SetParameters(IEnumerable<ReportParameter> nuevos)
        {
            foreach (var nuevo in nuevos)
            {
                var parametro = parametros.FirstOrDefault(p => p.Name == nuevo.Name);
                if (parametro == null)
                    throw new ArgumentException("El informe no declara el parámetro " + nuevo.Name);
                parametro.Values = nuevo.Values.Cast<string>().ToList();
            }
        }

        public ReportParameterInfoCollection GetParameters()
        {
            return new ReportParameterInfoCollection(parametros);
        }
    }

    public class ReportParameter
    {
        public string Name { get; set; }
        public StringCollection Values { get; } = new StringCollection();
    }

    public class ReportParameterInfo
    {
        public string Name { get; internal set; }
        public IList<string> Values { get; internal set; } = new List<string>();
    }

    public class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        internal ReportParameterInfoCollection(IList<ReportParameterInfo> parametros) : base(parametros) { }
    }
}
