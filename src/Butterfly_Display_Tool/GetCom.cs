using System.Windows.Forms;

namespace Butterfly_Display_Tool
{
    /// <summary>
    /// Port dialog: Form1_Load fills comboBox1 with the serial ports and shows it; the chosen
    /// port name is read back from comboBox1.Text.
    /// </summary>
    public partial class GetCom : Form
    {
        public GetCom()
        {
            InitializeComponent();
        }
    }
}
