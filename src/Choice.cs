using System.Windows.Forms;

namespace MyWord
{
    public class Choice : Form
    {
    }
}
