/*
 * A modal, centered window that shows the Common package's NetConnect component and has no
 * controls or logic of its own.
 */
using FairyGUI;

namespace PHZ
{
    public class NetResetConnectWindow : Window
    {
        public NetResetConnectWindow()
        {
        }


        protected override void OnInit()
        {
            contentPane = UIPackage.CreateObject("Common", "NetConnect").asCom;

            Center();
            modal = true;
        }

    }
}
