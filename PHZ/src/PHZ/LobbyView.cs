/*
 * Builds the lobby screen from the "Lobby" UI package and wires its buttons to dialogs, help,
 * sharing, records and messages, switching to the main view when a room is created or joined.
 * Player name, card count and id are read from DataManager.SelfUser when the view is built. The
 * card count is refreshed later by a "refreshCard_event" from the BoddyController dispatcher. A
 * "message_event" from the same dispatcher replaces the message queue and starts a marquee that
 * scrolls each message across the notify bar in turn, one tween at a time.
 */
using DG.Tweening;
using GALRALIX.Core;
using FairyGUI;
using System.Collections.Generic;
using UnityEngine;

namespace PHZ
{
    public class LobbyView : BaseView
    {
        private SettingView _settingView;
        private TipmsgView _tipmsgView;
        private MsgView _msgView;
        private CreateRoomView _createRoomView;
        private JoinRoomView _joinRoomView;
        /// <summary>
        /// Help panel, created on the first click and kept for reuse.
        /// </summary>
        private GComponent _helpView;
        private GTextField _tex_message;
        /// <summary>
        /// Pending marquee messages; index 0 is the one on screen, and each finished scroll removes
        /// it.
        /// </summary>
        private List<string> mesList;
        /// <summary>
        /// Tween of the message on screen, or null once the queue has drained; it is kept so a new
        /// batch can stop the old scroll.
        /// </summary>
        private Tweener mesTw;
        public LobbyView() : base()
        {
            // The package is added before InitView because InitView resolves the "Lobby"/"Main"
            // item URL from it.
            UIPackage.AddPackage("UI/Lobby");
            InitView(UIPackage.GetItemURL("Lobby", "Main"));
        }

        protected override void InitView(string url)
        {
            base.InitView(url);
            GImage _bg = ViewUtil.LoadBg("lobbybg", _view);
            GButton btn_crateroom = _view.GetChild("btn_crateroom1").asButton;
            btn_crateroom.onClick.Add(OnCreateRoomAction);
            GButton btn_joinroom = _view.GetChild("btn_joinroom1").asButton;
            btn_joinroom.onClick.Add(OnJoinRoomAction);
            _createRoomView = new CreateRoomView();
            _createRoomView.onCeateRoom.Add(() =>
            {
                ViewManager.ChangeView(ViewManager.View_Main);
            });
            _joinRoomView = new JoinRoomView();
            _joinRoomView.onJoinRoom.Add((EventContext context) =>
            {
                MainView _gameView = (MainView)ViewManager.ChangeView(ViewManager.View_Main);
                // Join passes an optional callback in context.data; null leaves the main view's
                // InitAction null, and any other value must be a System.Action or the cast throws.
                _gameView.InitAction = context.data == null ? null : (System.Action)context.data;
            });
            _settingView = new SettingView();
            GButton btn_setting = _view.GetChild("btn_setting").asButton;
            btn_setting.onClick.Add(() =>
            {
                _settingView.Show();
            });
            GButton btn_help = _view.GetChild("btn_help").asButton;
            btn_help.onClick.Add(() =>
            {
                // Built on the first click only; the back button just detaches it, so later clicks
                // re-add the same instance with the visibility flags set at that first build.
                if (_helpView == null)
                {
                    _helpView = UIPackage.CreateObject("Common", "Help").asCom;
                    GImage bg = ViewUtil.LoadBg("lobbybg", _helpView);
                    _helpView.AddChildAt(bg, 0);
                    // Shows the rules section that matches the current game type; for a type
                    // outside these four, no section is visible.
                    _helpView.GetChild("phz").visible = GameApplication.Instance.gameType == GameType.PenHuZi;
                    _helpView.GetChild("whz").visible = GameApplication.Instance.gameType == GameType.WanHuZi;
                    _helpView.GetChild("lx").visible = GameApplication.Instance.gameType == GameType.LX_WanHuZi;
                    _helpView.GetChild("lhq").visible = GameApplication.Instance.gameType == GameType.LiuHuZi;
                    GButton btn_back = _helpView.GetChild("btn_back").asButton;
                    btn_back.onClick.Add(() =>
                    {
                        _helpView.RemoveFromParent();
                    });
                }
                GameApplication.Instance.AddChild(_helpView);
            });
            GButton btn_share = _view.GetChild("btn_share").asButton;
            btn_share.onClick.Add(() =>
            {
                // GameName is indexed by the enum's integer value, so its order has to follow
                // GameType.
                string gameName = ViewUtil.GameName[(int)GameApplication.Instance.gameType];
                GameApplication.Instance.ShareLink(GameApplication.shareurl
                    , string.Format("【{0}】", gameName)
                    , string.Format("{0}，大家都玩疯啦，快来一起愉快的玩耍啊~", gameName));
            });
            GButton btn_record = _view.GetChild("btn_record").asButton;
            btn_record.onClick.Add(() =>
            {
                // The wait overlay is closed in the callback whatever the result; a null list
                // means there is nothing to show, so no RecordView opens.
                GRoot.inst.ShowModalWait();
                BoddyController _controller = ControllerManager.GetController<BoddyController>();
                _controller.RequestRecord(_list =>{
                    GRoot.inst.CloseModalWait();
                    if (_list == null)
                        return;
                    RecordView _recordView = new RecordView(_list);
                    _recordView.Show();
                });

            });
            GObject btn_message = _view.GetChild("btn_message");
            btn_message.onClick.Add(() =>
            {
                BoddyController _controller = ControllerManager.GetController<BoddyController>();
                _controller.RequestSystemMessage(str =>
                {
                    // A new MsgView is built for each reply; the field keeps only the latest one.
                    _msgView = new MsgView(str);
                    _msgView.Show();
                });
            });
            GObject btn_tipmsg = _view.GetChild("btn_tipmsg");
            btn_tipmsg.onClick.Add(() =>
            {
                _tipmsgView = new TipmsgView();
                _tipmsgView.Show();
            });
            _view.GetChild("tex_name").text = DataManager.SelfUser.Nickname;
            _view.GetChild("tex_cardnum").text = DataManager.SelfUser.Cardnum.ToString();
            _view.GetChild("tex_pid").text = DataManager.SelfUser.Id.ToString();
            GLoader title = _view.GetChild("png_title").asLoader;
            title.texture = ViewUtil.LoadTitle("title");
            GComponent notify = _view.GetChild("notify").asCom;
            _tex_message = notify.GetChild("txtMsgMask").asCom.GetChild("tex_message").asTextField;
            // Stays hidden until the first message batch arrives.
            _tex_message.visible = false;
            HeadView _self = (HeadView)_view.GetChild("btn_head");
            _self.SetUser(DataManager.SelfUser, true);
            // Plain assignment, so connection state changes now go to this view's OnConnect
            // instead of any earlier handler.
            ControllerManager.OnNetConnectState = OnConnect;
            BoddyController _boddyController = ControllerManager.ChangeController<BoddyController>();
            _boddyController.Dispatcher.AddEventListener("message_event", evt =>
            {
                // The new list replaces any queue in progress; moveMsg kills the running tween
                // before it starts the first new message.
                mesList = (List<string>)evt.Args[0];
                moveMsg();
            });
            _boddyController.Dispatcher.AddEventListener("refreshCard_event", evt =>
            {
                // The argument is unboxed as int, so the event must carry an int; both the stored
                // user and the label are updated.
                DataManager.SelfUser.Cardnum = (int)evt.Args[0];
                _view.GetChild("tex_cardnum").text = DataManager.SelfUser.Cardnum.ToString();
            });
        }

        /// <summary>
        /// Shows mesList[0], so it needs a non-empty list. The text starts at x 888 and moves
        /// linearly to minus its own width over 15 seconds, ending just past the left edge. On
        /// completion the head is removed and the next message starts. For a batch of three this
        /// runs three times; then the tween is killed and cleared, and the last text stays visible
        /// but off-screen.
        /// </summary>
        void moveMsg()
        {
            _tex_message.text = mesList[0];
            _tex_message.visible = true;
            _tex_message.x = 888;
            // Killing the previous tween keeps its completion from firing, which would otherwise
            // remove an entry from the new list.
            if (mesTw != null)
                mesTw.Kill();
            mesTw = _tex_message.TweenMoveX(-_tex_message.width, 15).SetEase(Ease.Linear);
            mesTw.OnComplete(() =>
            {
                mesList.RemoveAt(0);
                if (mesList.Count == 0)
                {
                    mesTw.Kill();
                    mesTw = null;
                }
                else
                {
                    moveMsg();
                }
            });
        }
        private void OnCreateRoomAction(EventContext context)
        {
            _createRoomView.Show();
        }

        private void OnJoinRoomAction(EventContext context)
        {
            _joinRoomView.Show();
        }
    }
}
