/*
 * Keeps the main window it is given, for the classes built on it.
 */
namespace Obsalin
{
    public class Base
    {
        protected FrmTelegram frmMsg;

        public Base()
        {
        }

        public Base(FrmTelegram frmMsg)
        {
            this.frmMsg = frmMsg;
        }
    }
}
