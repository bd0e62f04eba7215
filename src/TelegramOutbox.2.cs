using UserControl = System.Windows.Forms.UserControl;

namespace Obsalin
{
    public partial class TelegramOutbox : UserControl
    {
    }
}
