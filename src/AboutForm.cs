/*
 * Fills the About dialog when it is built: the window title and product label come from the
 * assembly's product attribute, and the version label comes from the assembly version.
 */
using System.Reflection;
using System.Windows.Forms;

namespace BXconfig
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();

            // Product and version come from this program's own assembly attributes.
            Assembly asm = Assembly.GetExecutingAssembly();
            // Index 0 needs the product attribute to exist; AssemblyInfo declares it as
            // "BXconfig".
            AssemblyProductAttribute product = (AssemblyProductAttribute)asm.GetCustomAttributes(typeof(AssemblyProductAttribute), false)[0];
            Text = "About " + product.Product;
            Lbl_Product.Text = product.Product;
            Lbl_Version.Text = string.Format("Version {0}", asm.GetName().Version);
        }
    }
}
