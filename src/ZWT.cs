using System.Windows.Forms;

namespace MyWord
{
    public class ZWT : Form
    {
    }
}
