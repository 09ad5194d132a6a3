/*
 * A modal, centered confirmation window whose layout depends on the mode: the mode's integer value
 * indexes RES_LIST to choose the package component. The constructor only stores the texts and
 * creates the onOk and onCancel listeners, so callers subscribe to them before Show, and the
 * content is built later in OnInit. OK fires onOk and closes at once. Cancel exists only in
 * OkAndCancel mode; it fires onCancel and then plays the hide tween.
 */
using DG.Tweening;
using FairyGUI;
using UnityEngine;

namespace PHZ
{
    public class MsgWindow : Window
    {
        public enum MsgMode
        {
            OkAndCancel,
            OnlyOk
        }

        /// <summary>
        /// Order must match MsgMode: OkAndCancel (0) loads MessageBox and OnlyOk (1) loads
        /// MessageBox1.
        /// </summary>
        private static readonly string[] RES_LIST =
        {
            "MessageBox",
            "MessageBox1"
        };
        public EventListener onOk { get; private set; }
        public EventListener onCancel { get; private set; }
        private MsgMode _mode;
        private string _tip;
        private string _title;

        public MsgWindow(string tip, string title = null, MsgMode mode = MsgMode.OkAndCancel)
        {
            _mode = mode;

            _tip = tip;
            _title = title;


            onOk = new EventListener(this, "onOk");
            onCancel = new EventListener(this, "onCancel");
        }

        protected override void OnInit()
        {
            
            contentPane = UIPackage.CreateObject("Common", RES_LIST[(int) _mode]).asCom;
            Center();
            modal = true;

            GButton ok = contentPane.GetChild("btn_ok").asButton;

            GTextField text = frame.GetChild("message").asTextField;

            

            // A null title or tip leaves the text already set in the package component.
            if (_title != null)
            {
                frame.text = _title;
            }

            if (_tip != null)
            {
                text.text = _tip;
            }

            ok.onClick.Add((() =>
            {
                onOk.Call();
                HideImmediately();
            }));

            if (_mode == MsgMode.OkAndCancel)
            {
                GButton cancel = contentPane.GetChild("btn_close").asButton;
                cancel.onClick.Add(() =>
                {
                    onCancel.Call();
                    Hide();
                });
            }
        }

        /// <summary>
        /// Pops in from half size with an overshoot ease over 0.2 seconds, and OnShown runs only
        /// when the tween completes.
        /// </summary>
        protected override void DoShowAnimation()
        {
            SetScale(0.5f, 0.5f);
            SetPivot(0.5f, 0.5f);
            TweenScale(new Vector2(1, 1), 0.2f).SetEase(Ease.OutBack).OnComplete(OnShown);
        }

        protected override void DoHideAnimation()
        {
            TweenScale(new Vector2(0.1f, 0.1f), 0.2f).SetEase(Ease.InBack).OnComplete(HideImmediately);
        }
    }
}
