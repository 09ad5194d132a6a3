/*
 * Create-room dialog whose layout is picked by game type. OnCreateRoom shows a modal wait, reads
 * the option controllers and calls the matching BoddyController create method. The reply goes to
 * __OnCreateRoomAction, which closes the wait. On success it closes the dialog and fires
 * onCeateRoom. Show and Close only add or remove the same view, so it can be shown again.
 */
using GALRALIX.Core;
using Proto;
using FairyGUI;

namespace PHZ
{
	/*创建房间 */
	public class CreateRoomView : FairyGUI.EventDispatcher
	{
		private GComponent _view;
        public EventListener onCeateRoom;

        public CreateRoomView ()
		{	
			this._view = UIPackage.CreateObject ("Lobby", "CreateRoom_" + ViewUtil.GetGameType ()).asCom;
			GButton _btn_createroom = this._view.GetChild ("btn_createroom").asButton;
			_btn_createroom.onClick.Add (OnCreateRoom);

			GButton _btn_close = this._view.GetChild ("btn_close").asButton;
			_btn_close.onClick.Add (Close);

            this.onCeateRoom = new EventListener(this, "onCeateRoom");
        }

        /// <summary>
        /// Indexed by the fd controller's selected index. For example, index 2 sends 500.
        /// </summary>
        private static readonly int[] WHZ_FD = { 200, 300, 500, 1000 };
        public void OnCreateRoom () //创建房间
		{			
			GRoot.inst.ShowModalWait ();
			BoddyController _boddyCtr = ControllerManager.GetController<BoddyController> ();
			switch (GameApplication.Instance.gameType) {
			case GameType.PenHuZi:
				// Index 0 means 8 rounds and any other index means 16. The player count is fixed
				// at 4.
				int phzRound = this._view.GetController ("num_group").selectedIndex == 0 ? 8 : 16;
				bool qiangzhihu = this._view.GetController ("force_group").selectedIndex == 0;
				bool zhongzhuang = this._view.GetController ("game_group").selectedIndex == 0;
			
				_boddyCtr.CreateRoomPHZ (phzRound, qiangzhihu, zhongzhuang, 4, (response) => {
					this.__OnCreateRoomAction (response);
				});
				break;
			case GameType.WanHuZi:
                case GameType.LX_WanHuZi:
				Controller countCtr = this._view.GetController("num_group");
				int whzRound = countCtr.selectedIndex == 0 ? 10 : 20; 
				
				int _fdingIndex = this._view.GetController ("fd").selectedIndex;
				int _jieSuanIndex = this._view.GetController ("game_group").selectedIndex;
				// If the layout has no people controller, the room is created for 3 players.
				int rendingIndex = this._view.GetController ("people") == null ?0 : this._view.GetController ("people").selectedIndex;
                int rendingNum = rendingIndex == 0 ? 3:4;
				int maxFanIndex = 2;
                // LX_WanHuZi overrides the options: max-fan index 1, settlement index 0, fengding
                // 200, and 9 or 20 rounds.
                if(GameApplication.Instance.gameType == GameType.LX_WanHuZi) { // 邵阳玩乎子
                    maxFanIndex = 1;
                    _jieSuanIndex = 0;
                    _fdingIndex = 0;
                    whzRound = countCtr.selectedIndex == 0 ? 9 : 20;            
                }

				// The settlement index is sent 1-based, so the first option sends 1.
				_boddyCtr.CreateRoomWHZ (whzRound, rendingNum, _jieSuanIndex + 1, WHZ_FD [_fdingIndex], maxFanIndex, (response) => {
					this.__OnCreateRoomAction (response);
				});			
				break;
			case GameType.LiuHuZi:
				// Index 0 gives 9 rounds and 3 players. Other indexes give 20 rounds and 4
				// players.
				int lhzRound = this._view.GetController ("num_group").selectedIndex == 0 ? 9 : 20;
				int lhzPeople = this._view.GetController ("people").selectedIndex ==  0 ? 3 : 4;
				bool tianFang = this._view.GetController ("game_group").selectedIndex == 0 ? true : false;
				_boddyCtr.CreateRoomLHZ (lhzRound, tianFang , true , true, lhzPeople, (response) => {
					this.__OnCreateRoomAction (response);
				});		
				break;
			}
		}

		/// <summary>
		/// Called for every reply, so the modal wait always closes here. -10 returns silently,
		/// other non-zero codes show the message and leave the dialog open.
		/// </summary>
		private void __OnCreateRoomAction (MessageResponse response)
		{
			GRoot.inst.CloseModalWait ();
			if (response.ReturnCode == -10) {  // 切换服务器
				return;
			}
			if (response.ReturnCode != 0) {
				var msgwind = new MsgWindow (response.DebugMessage, null, MsgWindow.MsgMode.OnlyOk);
				msgwind.Show ();
				return;
			}
			this.Close ();
            if (this.onCeateRoom != null) {
                this.onCeateRoom.Call();
            }
        }


		public void Show ()
		{
			GameApplication.Instance.AddChild (this._view);
		}
		
		public void Close ()
		{
			this._view.RemoveFromParent ();
		}
	}
}
