/*
 * Dialog that shows the product name and version, closed by its OK button.
 */
using System.Windows.Forms;

namespace MboxDuplicateRemover
{
    public partial class About : Form
    {
        public About()
        {
            this.InitializeComponent();
            this.lblName.Text = Application.ProductName + " " + Application.ProductVersion;
        }
    }
}
