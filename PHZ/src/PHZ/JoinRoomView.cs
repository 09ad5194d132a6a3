/*
 * Six-digit room-code keypad. The constructor picks a layout, caches six digit fields and wires
 * every button in the input_panel group to OnNumButtonAction. Digits fill the fields in order.
 * When the sixth arrives, the code is sent through BoddyController.JoinRoom. On success the view
 * closes and onJoinRoom is called with the returned action. Close always clears the digits.
 */
using GALRALIX.Core;
using Proto;
using FairyGUI;

namespace PHZ {
    /*加入房间 */
    public class JoinRoomView : FairyGUI.EventDispatcher {
        /// <summary>
        /// Compared against each keypad button's name from its fifth character on. Any other suffix
        /// is taken as a digit.
        /// </summary>
        private const string KEY_DEL = "del";
        private const string KEY_CLEAR = "c";
        private GComponent _view;
        private GTextField[] _texnums;
        private int _currenIndex;
        public EventListener onJoinRoom;

        public JoinRoomView() {
            if (ControllerManager.GType == GameType.PenHuZi) {
                this._view = UIPackage.CreateObject("Lobby", "JoinRoom_phz").asCom;
            } else {
                this._view = UIPackage.CreateObject("Lobby", "JoinRoom").asCom;
            }

            GButton _btn_close = this._view.GetChild("btn_close").asButton;
            _btn_close.onClick.Add(this.Close);

            this._texnums = new GTextField[6];
            for (var i = 1; i <= 6; i ++) {
                this._texnums[i - 1] = this._view.GetChild("tex_" + i).asTextField;
            }
            var childCount = this._view.numChildren;
            for(var i = 0; i < childCount; i++) {
                var child = this._view.GetChildAt(i);
                // Only GButton children in the input_panel group act as keys. Other children get
                // no handler.
                if (child.group != null && child.group.name == "input_panel" && (child is GButton)) {
                    child.onClick.Add(this.OnNumButtonAction);
                }
            }
            this.onJoinRoom = new EventListener(this, "onJoinRoom");
        }


        private void OnNumButtonAction(EventContext context) {
            // The first four characters of the button name are dropped. For example, a button
            // named "btn_7" yields "7".
            string param = ((GObject)context.sender).name.Substring(4);
            switch (param) {
                case KEY_DEL:
                    // Delete at position 0 does nothing.
                    if (this._currenIndex > 0) {
                        this._currenIndex--;
                        this._texnums[this._currenIndex].text = null;
                    }
                    break;
                case KEY_CLEAR:
                    this.ClearNumTex();
                    break;
                default:
                    // Once six digits are entered, _currenIndex stays at 6. Further digit presses
                    // are ignored until delete or clear.
                    if (this._currenIndex < 6) {
                        // 添加号码
                        this._texnums[this._currenIndex].text = param;
                        this._currenIndex++;
                        if (this._currenIndex == 6) {
                            // The room number is the six field texts joined in order.
                            string roomNum = "";
                            for (int i = 0; i < 6; i++) {
                                roomNum += this._texnums[i].text;
                            }
                            GRoot.inst.ShowModalWait();
                            var _boddyCtr = ControllerManager.GetController<BoddyController>();
                       _boddyCtr.JoinRoom(roomNum, (response, gameAction) => {
                   GRoot.inst.CloseModalWait();
                     // Both -10 and an error keep the view open with the digits still entered.
                     // Only the error shows a message.
                     if (response.ReturnCode == -10) {  // 切换服务器
                            return;
                                }
		
		                if (response.ReturnCode != 0) {
			        var msgwind = new MsgWindow (response.DebugMessage, null, MsgWindow.MsgMode.OnlyOk);
			        msgwind.Show ();
			            return;
		                }
		
		            // Close clears the digits first, so the view starts empty if shown again.
		            this.Close ();
                        if(this.onJoinRoom != null) {
                            this.onJoinRoom.Call(gameAction);
                        }	
		        // 加入成功	
	                    });
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Empties all six fields and moves input back to the first one.
        /// </summary>
        private void ClearNumTex() {
            for (int i = 0; i < 6; i++) {
                this._texnums[i].text = null;
            }
            this._currenIndex = 0;
        }

        public void Show() {
            GameApplication.Instance.AddChild(this._view);
        }

        public void Close() {
            this.ClearNumTex();
            this._view.RemoveFromParent();
        }
    }
}
