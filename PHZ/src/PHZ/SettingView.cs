/*
 * A modal settings window tied to GameApplication. The music and sound toggles write their state
 * straight through, two toggles set Language to 0 or 1, and controller c1 starts on the current
 * language. Callers set stateIndex before showing the window. DoShowAnimation applies it to the
 * state controller, and the dismiss and exit-room buttons pass it back through onCallback. Exiting
 * the game asks for confirmation before quitting. Changing account deletes the saved login keys,
 * closes all connections and returns to the login view.
 */
using GALRALIX.Core;
using FairyGUI;
using UnityEngine;
#pragma warning disable 0649
namespace PHZ
{
    public class SettingView : Window
    {

        private Controller _stateController;
        /// <summary>
        /// Set only through the write-only stateIndex property and read when the window is shown
        /// and by the callback buttons.
        /// </summary>
        private int _stateIndex;

        public EventListener onCallback;

        public SettingView()
        {
            onCallback = new EventListener(this, "onCallback");
        }

        protected override void OnInit()
        {
            contentPane = UIPackage.CreateObject("Common", "Setting").asCom;
            Center();
            modal = true;
           
            GButton tog_music = contentPane.GetChild("tog_music").asButton;
            GButton tog_sound = contentPane.GetChild("tog_sound").asButton;
            GButton tog_normal = contentPane.GetChild("tog_normal").asButton;
            GButton tog_youxian = contentPane.GetChild("tog_youxian").asButton;

            tog_music.selected = GameApplication.Instance.MusicEnable;
            tog_sound.selected = GameApplication.Instance.SoundEnable;

            _stateController = contentPane.GetController("state");

            Controller c1 = contentPane.GetController("c1");
            c1.selectedIndex = GameApplication.Instance.Language;

            tog_music.onChanged.Add(() =>
            {
                GameApplication.Instance.MusicEnable = tog_music.selected;
            });
            tog_sound.onChanged.Add(() =>
            {
                GameApplication.Instance.SoundEnable = tog_sound.selected;
            });

            tog_normal.onChanged.Add(() =>
            {
                GameApplication.Instance.Language = 0;
            });
            tog_youxian.onChanged.Add(() =>
            {
                GameApplication.Instance.Language = 1;
            });


            GButton dismiss = contentPane.GetChild("btn_dismiss_room").asButton;
            // Dismiss and exit-room both pass the same stored state, so the receiver gets
            // identical data from either button.
            dismiss.onClick.Add(() =>
            {
                onCallback.Call(_stateIndex);
                HideImmediately();
            });
            GButton exitroom = contentPane.GetChild("btn_exit_room").asButton;
            exitroom.onClick.Add(() =>
            {
                onCallback.Call(_stateIndex);
                HideImmediately();
            });

            GButton exit = contentPane.GetChild("btn_exit_game").asButton;
            exit.onClick.Add(() =>
            {
                // Quitting happens only when OK is chosen in the confirmation window; Cancel just
                // closes it.
                var win = new MsgWindow("您确认退出登陆吗?", null, MsgWindow.MsgMode.OkAndCancel);
                win.onOk.Add(() =>
                {
                    Application.Quit();
                });
                win.Show();
            });

            GButton changeRole = contentPane.GetChild("btn_exit_role").asButton;
            changeRole.onClick.Add(() =>
            {
                // The three saved login keys are deleted before the connections are dropped and
                // the view is changed.
                PlayerPrefs.DeleteKey("RefreshToken");
                PlayerPrefs.DeleteKey("AccessToken");
                PlayerPrefs.DeleteKey("OpenID");
 
                NetManager.KillAllConnection();
                ViewManager.ChangeView(ViewManager.View_Login);
                HideImmediately();
            });
        }

        public int stateIndex
        {
            set
            {
                _stateIndex = value;
            }
        }

        /// <summary>
        /// Replaces the default show behaviour with no tween; it only selects the state page before
        /// the window appears.
        /// </summary>
        protected override void DoShowAnimation()
        {
            _stateController.selectedIndex = _stateIndex;

        }

        protected override void OnShown()
        {
        }
    }
}
