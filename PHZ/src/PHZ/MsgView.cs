/*
 * Builds a lobby message popup that shows the given text. Show adds it to the application root,
 * and its close button disposes the whole view, so each instance is shown only once.
 */
using FairyGUI;

namespace PHZ
{
    public class MsgView
    {
        private GComponent _view;
        public MsgView(string str)
        {
            _view = UIPackage.CreateObject("Lobby", "Msg").asCom;

            GTextField txt = _view.GetChild("txt").asTextField;
            txt.text = str;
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
