using System.Windows.Forms;

namespace MyWord
{
    public class XZT : Form
    {
    }
}
