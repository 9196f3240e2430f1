using System.Windows.Forms;

namespace CheckViewer
{
    public partial class AboutBox : Form
    {
        /// <summary>
        /// constructor, shows the program's name and version
        /// </summary>
        public AboutBox()
        {
            InitializeComponent();
            this.productLabel.Text = Application.ProductName + "\nVersion " + Application.ProductVersion;
        }
    }
}
