using System.Reflection;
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
            AssemblyName program = typeof(AboutBox).Assembly.GetName();
            this.productLabel.Text = program.Name + "\nVersion " + program.Version;
        }
    }
}
