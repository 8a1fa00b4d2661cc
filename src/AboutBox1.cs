/*
 * Fills the about dialog's title and labels from the running assembly's product, version and
 * description attributes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace FishEyeNormalizer
{
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            // GetCustomAttribute returns null when an attribute is absent, so both product and
            // description attributes must be present.
            string product = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            this.Text = String.Format("About {0}", product);
            this.labelProductName.Text = product;
            this.labelVersion.Text = String.Format("Version {0}", assembly.GetName().Version);
            this.labelDescription.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }
    }
}
