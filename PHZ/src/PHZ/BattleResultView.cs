/*
 * Builds the per-round result screen with one ItemView row per player. The row type is registered
 * first, so the layout's item children are created as ItemView. Each player's row gets an avatar,
 * a banker marker, cards and a result flag. The flag page is picked from the game type, the
 * winner's seat, the discarder's seat and a draw check. The details button opens
 * BattleResult2_rrlView. The ok button either closes the screen, shows the final summary, or
 * rejoins the room through BoddyController.JoinRoom and then switches views.
 */
using System.Collections.Generic;
using Proto;
using Proto.WHZGame;
using GALRALIX.Core;
using FairyGUI;

namespace PHZ
{
	public class BattleResultView
	{
		private GComponent _view;

		private BattleResult2_rrlView _battleResult2_rrlView;

		/* 结算界面 */
		public BattleResultView (RoomResult result, bool _notOkAction = false)
		{	
			// Must run before CreateObject. Otherwise the item children are plain components and
			// the ItemView casts below fail.
			UIObjectFactory.SetPackageItemExtension (UIPackage.GetItemURL ("Common", "Battle_ResultItem"), typeof(ItemView));
			this._view = UIPackage.CreateObject ("Common", "BattleResult").asCom;
			this._view.SetSize (GRoot.inst.width, GRoot.inst.height);
			GRoot.inst.AddChild (this._view);
			GTextField _tex_hu = this._view.GetChild ("tex_hu").asTextField;
            _tex_hu.text = "";
            // Page 1 shows the details option only for WanHuZi. It is reset to 0 below for a draw,
            // a room break or a result without HuData.
            Controller _details_ctr = this._view.GetController ("details");
            _details_ctr.selectedIndex = 0;
            if (GameApplication.Instance.gameType == GameType.WanHuZi) {
                _details_ctr.selectedIndex = 1;
            }
            GObject btn_details =  this._view.GetChild ("btn_details");
            btn_details.onClick.Add (() => {
              // Each click builds a new detail panel and replaces the stored reference.
              _battleResult2_rrlView = new BattleResult2_rrlView(result);
            });

            // The layout has four slots. Players fill them in list order, so the first player goes
            // to item1.
            for (int i = 1; i <= 4; i++) {
                ItemView item = (ItemView)this._view.GetChild ("item" + i);
                item.visible = false;
            }
				
			for(int i = 1; i <= result.PlayerList.Count; i++) {
				Player player = result.PlayerList [i - 1];		
				ItemView item = (ItemView)this._view.GetChild ("item" + i);
				item.visible = true;
				HuCardData hudata = result.HuData;
				GButton _btn_head = item.GetChild ("btn_head").asButton;
				Controller zhuang_ctr = _btn_head.GetController ("zhuang");
				if(result.BankerSeat == player.Seat) {
					zhuang_ctr.selectedIndex = 1;
				}
				if (hudata != null) {   // 胡牌的玩家
					// && binds tighter than ||, so this is a draw only in two cases: PenHuZi with
					// a HUANGZHUANG hu type, or WanHuZi with huangzhuang in whzHuType. Other game
					// types never count as a draw here.
					bool huangzhuang = ControllerManager.GType == GameType.PenHuZi && hudata.Type == (int)ePHZHuType.HUANGZHUANG || (ControllerManager.GType == GameType.WanHuZi) && (hudata.whzHuType != null) && hudata.whzHuType.Contains (eWHZHuType.huangzhuang);
					if (player.Seat == hudata.Seat) {
						// For LX_WanHuZi the winner's summary goes in the screen's tex_hu. NeiYuan
						// is doubled, as in the detail panel.
						if(GameApplication.Instance.gameType == GameType.LX_WanHuZi) {
							_tex_hu.text = string.Format ("神邀:{0}翻  火:{1}翻  内圆:{2}翻  外圆:{3}翻",player.ShenCount,player.HuoCount,
								player.NeiYuan == null ? 0 : player.NeiYuan.Count * 2, player.WaiYuan == null ? 0 : player.WaiYuan.Count);
						}
						item.FillData (player, hudata);
						if (huangzhuang || result.Type == RoomResultType.RoomBreak ) {
							_details_ctr.selectedIndex = 0;
						}
						// The winner's flag is chosen in priority order: room break shows normal,
						// then a draw marks only the banker. Next WanHuZi shows "hu", LX_WanHuZi
						// shows an icon named huflaglx_ plus hudata.Type, and other games show
						// huflag_ plus the type. Type 2, for example, gives "huflag_2".
						if (result.Type == RoomResultType.RoomBreak) { 
							item._ctr_hufalh.selectedPage = "nomal";
						} else if (huangzhuang) {
							item._ctr_hufalh.selectedPage = result.BankerSeat == player.Seat ? "huangzhuang" : "nomal";
						} else if (ControllerManager.GType == GameType.WanHuZi) {
							item._ctr_hufalh.selectedPage = "hu";
						} else if(GameApplication.Instance.gameType == GameType.LX_WanHuZi) {//2017/11/13 邵阳字牌的自摸状态
							item._ctr_hufalh.selectedPage = "lxHuType";
							item._png_lxhufalg.icon = UIPackage.GetItemURL ("Common", "huflaglx_" + hudata.Type);
						} else {                                                                   
							item._ctr_hufalh.selectedPage = "hutype";
							item._png_hufalg.icon = UIPackage.GetItemURL ("Common", "huflag_" + hudata.Type);
						}
					} else {
						// In WanHuZi the hu data is passed to every loser, and FillData then draws
						// the hu card only for the discarding seat. Other games pass null, so no
						// hu card is drawn for losers.
						if (ControllerManager.GType == GameType.WanHuZi) {
							item.FillData (player, hudata);
						} else {
							item.FillData (player, null);
						}
						// The discard flag never appears in WanHuZi, in LX_WanHuZi or on a draw.
						if (player.Seat == hudata.DianPaoSeat && !huangzhuang && ControllerManager.GType != GameType.WanHuZi  && ControllerManager.GType != GameType.LX_WanHuZi) {
							item._ctr_hufalh.selectedPage = "dianpao";
						} else if (huangzhuang) {	
							item._ctr_hufalh.selectedPage = result.BankerSeat == player.Seat ? "huangzhuang" : "nomal";
						} else { 
							item._ctr_hufalh.selectedPage = "nomal";
						}		
					}
					// A banker with ZhongZhuangNum above 1 gets page 2, replacing the page 1 set
					// earlier. This only happens when HuData exists.
					if (player.ZhongZhuangNum > 1) {
						zhuang_ctr.selectedIndex = 2;
					}
				} else {
					// With no hu data the details option is hidden. A banker in a Huangzhuang
					// result gets flag index 3.
					_details_ctr.selectedIndex = 0;
					if (result.BankerSeat == player.Seat && result.Type == RoomResultType.Huangzhuang) {
						item._ctr_hufalh.selectedIndex = 3;
					}
					item.FillData (player, null);          
				}
			}

			GTextField _tex_roominfo = this._view.GetChild ("tex_roominfo").asTextField;
			_tex_roominfo.text = string.Format ("游戏号:{0}\n{1}/{2}局", result.RoomID, result.CurrenRound, result.ToalRound);

			switch (result.Type) {
			case RoomResultType.Normal:
				break;
			case RoomResultType.Huangzhuang:
				break;
			case RoomResultType.RoomBreak:
				break;
			}
			GObject _btn_ok = this._view.GetChild ("btn_ok");
			_btn_ok.onClick.Add (() => {
				// When the screen was opened with _notOkAction, ok only closes it.
				if (_notOkAction) {
					_view.Dispose ();
					return;
				}

				// The last round or a room break leads to the final summary instead of the next
				// round.
				if (result.CurrenRound == result.ToalRound || result.Type == RoomResultType.RoomBreak) {   // 解散
					new BattleResult1View (result);
					_view.Dispose ();
					return;
				}

				// Disabled so repeated clicks cannot send another join while the request is
				// pending.
				_btn_ok.enabled = false;
				var _boddyCtr = ControllerManager.GetController<BoddyController> ();
				// The user's GameState string is used as the room number. The screen is disposed
				// on any response. -10 returns with no view change, other non-zero codes show the
				// message and go to the lobby, and 0 goes to the main view.
				_boddyCtr.JoinRoom (DataManager.SelfUser.GameState.ToString (), (response, gameAction) => {
					this._view.Dispose ();
					// 游戏切换
					if (response.ReturnCode == -10) {  // 切换服务器
						return;
					}	
					
					if (response.ReturnCode != 0) {
						var msgwind = new MsgWindow (response.DebugMessage, null, MsgWindow.MsgMode.OnlyOk);
						msgwind.Show ();
						ViewManager.ChangeView (ViewManager.View_Lobby);
						return;
					}// 加入成功
					ViewManager.ChangeView(ViewManager.View_Main);
			});
		});
	}

		/// <summary>
		/// Disposes only this screen. A detail panel opened from it is left alone.
		/// </summary>
		internal void hide(){
			if (this._view != null) {
				this._view.Dispose ();
			}
		}

		/// <summary>
		/// Row component created from Battle_ResultItem once the extension is registered.
		/// ConstructFromXML caches its children, and FillData draws the player and cards.
		/// </summary>
		public class ItemView : GComponent
		{
			private GTextField _tex_name;
			private HeadView _btn_head;
			public GLoader _png_hufalg;
			public GLoader _png_lxhufalg;
			private GTextField _tex_hu;
			private GComponent _card_group;
			public Controller _ctr_hufalh;

			public ItemView ()
			{
			}

			/// <summary>
			/// The item must contain tex_name, btn_head (built as HeadView), tex_hu, hufalg,
			/// lxhufalg and card_group. Both flag components supply a png_hufalg loader.
			/// </summary>
			public override void ConstructFromXML (FairyGUI.Utils.XML cxml)
			{
				base.ConstructFromXML (cxml);
				this._tex_name = this.GetChild ("tex_name").asTextField;
				this._btn_head = (HeadView)this.GetChild ("btn_head");
				this._tex_hu = this.GetChild ("tex_hu").asTextField;  
				GComponent hufalhCom = this.GetChild ("hufalg").asCom;
				this._png_hufalg = hufalhCom.GetChild ("png_hufalg").asLoader;    //这几行代码就是用来判断自摸，点炮，流局的
				GComponent lxHufalhCom = this.GetChild ("lxhufalg").asCom;
				this._png_lxhufalg = lxHufalhCom.GetChild ("png_hufalg").asLoader;    //这几行代码就是用来判断自摸，点炮，流局的
				this._card_group = this.GetChild ("card_group").asCom;
				this._ctr_hufalh = this.GetController ("hufalg");
			}

			/// <summary>
			/// The avatar is set with clicks disabled, so result rows open no info popup. In
			/// WanHuZi the hu card is drawn only for the discarding player. Other games draw it
			/// whenever hudata is given.
			/// </summary>
			public void FillData (Player player,HuCardData hudata)
			{
				this._btn_head.SetUser (player.SelfUser, false);
				this._tex_name.text = player.SelfUser.Nickname;
				if (ControllerManager.GType == GameType.WanHuZi) {
					if (hudata != null && hudata.DianPaoSeat == player.Seat) {  // 点炮的玩家
						this.__InitRulerCards (player.Cards, player.FangziList,hudata);
					} else {
						this.__InitRulerCards (player.Cards, player.FangziList);
					}
				} else {
					this.__InitRulerCards (player.Cards, player.FangziList,hudata);
				}
                this._tex_hu.text = player.CurrenHuxi.ToString ();	
			}

			/// <summary>
			/// Hand cards are grouped by CardsRuler into columns 36 px apart, stacked 30 px upward
			/// from 36 above the bottom. For example, i = 1 and j = 2 place a card at x = 36, y =
			/// height - 96. A 20 px gap follows, then each word group at the running x, advanced by
			/// its width.
			/// </summary>
			private void __InitRulerCards (List<int> cards, List<FZWord> words, HuCardData hudata = null)
			{			
				var rulerCards = ControllerManager.GetController<GameController> ().CardsRuler (cards);
				int count = 0;
				float _x = 0;
				for (int i = 0; i < rulerCards.Count; i++) {  // 牌
					var subcard = rulerCards [i];
					// Walking j downward adds the bottom card last, so it draws over the cards
					// stacked above it.
					for (int j = subcard.Count - 1; j >= 0; j -- ) {
						int cardValue = subcard [j];
						GObject card = UIPackage.CreateObject ("Card", "s_card" + cardValue);
						card.touchable = false;
						card.y = this._card_group.height - 36 - j* 30;
						card.x = _x;
						_card_group.AddChild (card);
						count++;
					}		
					_x += 36;
				}
				_x += 20;
				for (int i = 0; i < words.Count; i++) {
					FZWord wordCards = words [i];
					GComponent cardCom = null;
					switch (wordCards.Type) {
					case WordType.Chi:
						cardCom = UIPackage.CreateObject ("Common", "result_chi").asCom;
						break;
					case WordType.Kan:
						cardCom = UIPackage.CreateObject ("Common", "result_kan").asCom;
						break;
					case WordType.Ti: 
						// PenHuZi and LiuHuZi use ti, sao and pao artwork. Other games use qin,
						// wai and piao for the same word types.
						if (GameApplication.Instance.gameType == GameType.PenHuZi  || GameApplication.Instance.gameType == GameType.LiuHuZi) {
							cardCom = UIPackage.CreateObject ("Common", "result_ti").asCom;
						} else {
							cardCom = UIPackage.CreateObject ("Common", "result_qin").asCom;
						}
						break;
					case WordType.Peng:
						cardCom = UIPackage.CreateObject ("Common", "result_peng").asCom;
						break;
					case WordType.Wei:
						if (GameApplication.Instance.gameType == GameType.PenHuZi  || GameApplication.Instance.gameType == GameType.LiuHuZi) {
							cardCom = UIPackage.CreateObject ("Common", "result_sao").asCom;
						} else {
							cardCom = UIPackage.CreateObject ("Common", "result_wai").asCom;
						}

						break;
					case WordType.Pao:
						if (GameApplication.Instance.gameType == GameType.PenHuZi  || GameApplication.Instance.gameType == GameType.LiuHuZi) {
							cardCom = UIPackage.CreateObject ("Common", "result_pao").asCom;
						} else {
							cardCom = UIPackage.CreateObject ("Common", "result_piao").asCom;
						}
						break;
					case WordType.Bi:
						cardCom = UIPackage.CreateObject ("Common", "result_bi").asCom;
						break;
					case WordType.ChouWei:
						cardCom = UIPackage.CreateObject ("Common", "result_chouwei").asCom;
						break;
					// Unknown word types are logged and drawn with result_default, so the layout
					// still advances.
					default:
						Debugger.LogError ("类型不对,,,,,");
						cardCom = UIPackage.CreateObject ("Common", "result_default").asCom;
						break;
					}
					cardCom.x = _x;
					for (int k = 0; k < wordCards.Cards.Count; k++) {
						// Slots are children named "1", "2" and so on, matching card order in the
						// word.
						GLoader png_card = cardCom.GetChild ((k + 1).ToString ()).asLoader;
						png_card.icon = UIPackage.GetItemURL ("Card", "b_card" + wordCards.Cards [k]);
					}
					_x += cardCom.width;
					_card_group.AddChild (cardCom);
				}

				// The hu card is drawn only when hudata is given and its Card is above 0.
				if (hudata != null && hudata.Card > 0) {
					GButton card = null;
					card = UIPackage.CreateObject ("Common", "result_hutake_card").asButton;
					// With the pivot used as anchor, SetXY places the card's centre. The card
					// therefore sits one width past the last group and is vertically centred in
					// the group.
					_x += card.width;
					card.SetPivot (0.5f, 0.5f, true);
					card.touchable = false;
					card.icon = UIPackage.GetItemURL ("Card", "b_card" + hudata.Card);
					card.SetXY (_x , _card_group.height / 2);
					_card_group.AddChild (card);	
				}
			}
		}
	}
}
