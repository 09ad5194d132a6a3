/*
 * A popup that shows the signed-in user's Tipmsg text, read once at construction. Show adds it to
 * the application root, and the close button disposes it.
 */
using FairyGUI;

namespace PHZ
{
    public class TipmsgView
    {
        private GComponent _view;

        public TipmsgView()
        {
    
            _view = UIPackage.CreateObject("Common", "Tipmsg").asCom;

            GTextField txt = _view.GetChild("txt").asTextField;
           
            txt.text = DataManager.SelfUser.Tipmsg;

            GButton close = _view.GetChild("btn_close").asButton;
            close.onClick.Add(() => {
                _view.Dispose();
            });
        }

        public void Show()
        {
            GameApplication.Instance.AddChild(_view);
        }
    }
}
