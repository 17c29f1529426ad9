using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using static OBLEREN.Settings;

namespace ObleRen
{
    public partial class frmAbout : Form
    {
        private Version _version = Assembly.GetExecutingAssembly().GetName().Version;

        public frmAbout()
        {
            InitializeComponent();

            Text = "About " + GetProductName();

            pbIcon.Image = Properties.Resources.eDocs_Icon.ToBitmap();
            lblProductName.Text = GetProductName();
            lblRelease.Text = string.Format("Release {0}.{1}", _version.Major,_version.Minor);
            lblBuild.Text = string.Format("(Build {0})", _version.Build);
            lblCopyright.Text = GetCopyrightInfo();
            lblMailXmlVersion.Text = "Mail.XML " + MailXMLVersions.CurrentMailXMLVersion.Version;
            
        }

        internal static string GetProductName()
        {
            var attribs = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            // With no product attribute this returns an empty string, so the title becomes just
            // "About ".
            if (attribs.Length == 0)
            {
                return "";
            }
            return ((AssemblyProductAttribute)attribs[0]).Product;
        }

        private string GetCopyrightInfo()
        {
            var attribs = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            if (attribs.Length == 0)
            {
                return "";
            }
            return ((AssemblyCopyrightAttribute)attribs[0]).Copyright;
        }
    }
}
