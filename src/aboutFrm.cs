/*
 * About dialog whose version label shows the application's product version once it is built.
 */
using System.Windows.Forms;

namespace ShutdownManager
{
    public partial class aboutFrm : Form
    {
        public aboutFrm()
        {
            InitializeComponent();
            versionLabel.Text = "版本 " + Application.ProductVersion;
        }
    }
}
