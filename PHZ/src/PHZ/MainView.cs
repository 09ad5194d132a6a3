/*
 * Drives the in-room table screen for several card-game variants, chosen by the current game type
 * and seat count. The constructor registers the player-seat component type and loads the layout,
 * then InitView wires the buttons, fills the seats and, for a game already under way, rebuilds the
 * hand. EventInit subscribes handlers to the game controller. OnUpdate runs queued controller
 * actions only while _popEvent is true, and the deal and win animations clear that flag so later
 * events wait. The player's hand sits in nine column containers tracked by CardView column and row
 * values; __dragEnd either plays a card through OutCard or moves it, and backCard then lays the
 * hand out again and tweens it.
 */
using System.Collections;
using System.Collections.Generic;
using GALRALIX.Core;
using FairyGUI;
using UnityEngine;
using DG.Tweening;
using System;

namespace PHZ
{

	public class MainView : BaseView
	{
		/// <summary>
		/// Write-only property: assigning a delegate runs it at once and stores nothing, and
		/// assigning null does nothing.
		/// </summary>
		public System.Action InitAction
		{
			set
			{
				if (value != null)
					value();
			}
		}

		/// <summary>
		/// Indexed by (int)gameType to build resource names for option buttons and action
		/// animations, so an enum value outside 0..3 throws.
		/// </summary>
		string[] btnString = new string[]{
			"phz",
			"whz",
			"lx",
			"lfd"
		};

		/// <summary>
		/// Arrow rotations in degrees, indexed by the local position from GetPos; for example,
		/// position 0 (the local player) turns the arrow to 180.
		/// </summary>
		private static int[] arrow_rot_4 = new int[] { 180, 90, 0, -90 };
		/// <summary>
		/// The three-seat table has no fourth entry, so positions here must stay in 0..2.
		/// </summary>
		private static int[] arrow_rot_3 = new int[] { 180, 90, -90 };
		/// <summary>
		/// Set in the constructor to one of the two tables above, based on PeopleNum.
		/// </summary>
		private int[] arrow_rot;

		private SettingView _settingView;
		private VoiceView _voiceView;
		private GameController _gamectr;
		private Room _room;
		/// <summary>
		/// Gate for OnUpdate: while false, controller events stay queued instead of running.
		/// </summary>
		private bool _popEvent;
		private BattleResultView _battleResultView;
		/// <summary>
		/// Indexed by local screen position (GetPos), not by server seat number.
		/// </summary>
		private PlayerView[] _player_info;
		/// <summary>
		/// Per-position labels in the card box that briefly show the score from the latest meld or
		/// win; ZPResult replaces this with an empty array.
		/// </summary>
		private GTextField[] _box_huxi_list;
		private GComponent _cardbox;
		private Controller _state;
		private GComponent _group;
		private GComponent _dragCom;
		/// <summary>
		/// Number of occupied hand columns; __dragEnd clamps the drop column to it, so a card can
		/// open at most one new column past the last.
		/// </summary>
		private int _maxCol;
		/// <summary>
		/// One CardView for each card currently in the local hand, whatever its column.
		/// </summary>
		private List<CardView> _carViewList;
		private PlayerView _selfPlayerView;
		private DeskBreakWindow _deskBreakWin;
		private GObject _ani_hand;
		private GTextField _tex_cardnum;
		private GTextField _tex_dingshen;
		/// <summary>
		/// True from the WHZDingShen event until AddDingShenCard's move tween finishes; while set,
		/// __dragEnd will not play a card and a resumed game hides the hand prompt.
		/// </summary>
		private bool _dingshenIng;
		private GComponent _chipeng_tip;
		private NotifyView _notifyView;
		/// <summary>
		/// The single small marker card; AddDingShenCard disposes the previous one before creating
		/// the next.
		/// </summary>
		private GObject _dingShenCard;

		//表情
		private GComponent _pop_biaoqing;
		/// <summary>
		/// Static, so it is shared by every instance and reassigned on each InitView.
		/// </summary>
		static GButton _btn_audio_record;

		//吃牌弹窗
		private GComponent _pop_chipai;

		/// <summary>
		/// The running coroutine that hides the score labels; kept so a newer score display can
		/// stop it before restarting the three-second timer.
		/// </summary>
		private IEnumerator _waithx;

		/// <summary>
		/// Order matters: the package must be added before item URLs resolve, and the seat
		/// extensions must be registered before InitView creates the layout, or the PlayerView
		/// casts in InitView would fail.
		/// </summary>
		public MainView() : base()
		{
			_gamectr = ControllerManager.GetController<GameController>();
			_room = DataManager.CurrenRoom;
			UIPackage.AddPackage("UI/Game");

			UIObjectFactory.SetPackageItemExtension(UIPackage.GetItemURL("Game", "Player_info"), typeof(PlayerView));
			UIObjectFactory.SetPackageItemExtension(UIPackage.GetItemURL("Game", "Player_right"), typeof(PlayerView));
			UIObjectFactory.SetPackageItemExtension(UIPackage.GetItemURL("Game", "Player_right2"), typeof(PlayerView));
			UIObjectFactory.SetPackageItemExtension(UIPackage.GetItemURL("Game", "Player_left"), typeof(PlayerView));
			UIObjectFactory.SetPackageItemExtension(UIPackage.GetItemURL("Game", "Player_top"), typeof(PlayerView));


			// Four seats pick the four-entry rotation table; any other count uses the three-entry
			// one.
			arrow_rot = DataManager.CurrenRoom.PeopleNum == 4 ? arrow_rot_4 : arrow_rot_3;

			// The layout name combines the game type and seat count, e.g. "Main_<type>_3" for a
			// three-seat room.
			InitView(UIPackage.GetItemURL("Game", "Main_" + ViewUtil.GetGameType() + "_" + DataManager.CurrenRoom.PeopleNum));

		}

		protected override void InitView(string url)
		{
			base.InitView(url);

			GImage bg = ViewUtil.LoadBg("tablebg", _view);
			_carViewList = new List<CardView>();

			//设置界面
			_settingView = new SettingView();
			GObject btn_setting = _view.GetChild("btn_setting");
			btn_setting.onClick.Add(delegate ()
			{
				// The settings view gets state 1 when the local player sits in seat 1 and state 2
				// otherwise.
				_settingView.stateIndex = _room.SelfPlayer.Seat == 1 ? 1 : 2;
				_settingView.Show();
			});
			_settingView.onCallback.Add(delegate (EventContext context)
			{
				// A return code of -10 ends the callback with no further action; otherwise the
				// view returns to the lobby only if the room is still in the Ready state.
				_gamectr.LevelRoom(-1, (GALRALIX.Core.MessageResponse response) =>
				{
					if (response.ReturnCode == -10)
					{
						return;
					}
					if (_room.CurnrenState == StateType.Ready)
					{
						ViewManager.ChangeView(ViewManager.View_Lobby);
					}

				});
			});

			// The emote popup is built once per view and reused by each toggle.
			if (_pop_biaoqing == null)
			{
				_pop_biaoqing = UIPackage.CreateObject("Game", "Pop_biaoqing").asCom;
			}

			// Wires the seven face buttons; each sends its own name without the first four
			// characters as a type-3 interaction, e.g. "btn_face_3" sends "face_3", which the
			// Interaction handler loads as an item name.
			for (int i = 1; i <= 7; i++)
			{
				GButton btn = _pop_biaoqing.GetChild("btn_face_" + (i)).asButton;
				btn.onClick.Add(delegate (EventContext sender)
				{
					GObject go = (GObject)sender.sender;
					GRoot.inst.HidePopup(_pop_biaoqing);
					_gamectr.SendInteraction(_room.SelfPlayer.Seat, 3, go.name.Substring(4));
				});
			}

			//右下角按钮
			GObject btn_message = _view.GetChild("btn_message");
			btn_message.onClick.Add(delegate ()
			{
				GRoot.inst.TogglePopup(_pop_biaoqing);
				_pop_biaoqing.Center();
			});


			_btn_audio_record = _view.GetChild("btn_audio_record").asButton;
			_voiceView = new VoiceView(_btn_audio_record);

			// One PlayerView per seat, read from children named player_info1..N in the layout.
			_player_info = new PlayerView[DataManager.CurrenRoom.PeopleNum];

			for (int i = 0; i < DataManager.CurrenRoom.PeopleNum; i++)
			{
				_player_info[i] = (PlayerView)_view.GetChild("player_info" + (i + 1));
				_player_info[i].SetMainView(this);
			}


			// 初始化玩家信息
			List<Player> list = _room.PlayerList;
			// Places every known player in the slot given by GetPos; the second SetPlayer argument
			// is true only when the room is past the Ready state.
			foreach (Player player in list)
			{
				int pos = GetPos(player.Seat);
				PlayerView info = _player_info[pos];
				info.visible = true;
				info.SetPlayer(player, _room.CurnrenState != StateType.Ready);
			}
			// Cached because the deal, layout and drag code all work on the local player's seat
			// view.
			_selfPlayerView = _player_info[GetPos(_room.SelfPlayer.Seat)];



			//房间数据
			GTextField tex_roominfo = _view.GetChild("tex_roominfo").asTextField;
			// Room summary text depends on the variant; a game type with no case keeps the text
			// from the layout.
			switch (ControllerManager.GType)
			{
				case GameType.PenHuZi:
					tex_roominfo.text = string.Format("游戏号:{0}\n{1}\n{2}局:{3}/{4}", _room.Id, (_room.phzOption.zhongzhuang) ? "中庄X2" : "连中", (_room.phzOption.qiangzhihu) ? "强制胡牌\n" : string.Empty, _room.CurrenRound, _room.ToalRound);
					break;
				case GameType.WanHuZi:
					tex_roominfo.text = string.Format("游戏号:{0}\n{1}\n封顶值:{2}\n局:{3}/{4}", _room.Id, (_room.whzOption.hutype == 1) ? "软七胡" : "硬七胡", _room.whzOption.fengding, _room.CurrenRound, _room.ToalRound);
					break;
				case GameType.LX_WanHuZi:
					tex_roominfo.text = string.Format("游戏号:{0}\n封顶值:{1}\n局:{2}/{3}", _room.Id, _room.lxOption.fengding, _room.CurrenRound, _room.ToalRound);
					break;
				case GameType.LiuHuZi:
					tex_roominfo.text = string.Format("游戏号:{0}\n{1}\n局:{2}/{3}", _room.Id, (_room.lhqOption.liuhudao) ? "六胡倒" : "红黑点", _room.CurrenRound, _room.ToalRound);
					break;
			}

			//牌堆
			_cardbox = _view.GetChild("cardbox").asCom;
			// The turn arrow stays hidden until a turn is known, either from the resume path below
			// or from EventTurn.
			_cardbox.GetChild("png_arrow").visible = false;

			_tex_cardnum = _cardbox.GetChild("tex_cardnum").asTextField;

			//胡息
			_box_huxi_list = new GTextField[DataManager.CurrenRoom.PeopleNum];
			// Score labels start hidden; __WTPAction and OnHuCardAction show them for three
			// seconds at a time.
			for (int i = 0; i < DataManager.CurrenRoom.PeopleNum; i++)
			{
				_box_huxi_list[i] = _cardbox.GetChild("tex_huxi" + (i + 1)).asTextField;
				_box_huxi_list[i].visible = false;
			}

			//定神
			if (_view.GetChild("dingshen") != null)
			{
				_tex_dingshen = _view.GetChild("dingshen").asTextField;
			}

			_notifyView = new NotifyView();

			_state = _view.GetController("state");

			//微信邀请好友
			GObject btn_wxyqhy = _view.GetChild("btn_wxyqhy");
			// Builds the invite text from the players now present and the empty seats, e.g. 2
			// present in a 3-seat room gives counts 2 and 1.
			btn_wxyqhy.onClick.Add(delegate ()
			{

				int peopleNum = _room.PlayerList.Count;
				// GameName is indexed by the numeric game type, the same way as btnString.
				string gameName = ViewUtil.GameName[(int)GameApplication.Instance.gameType];
				string tiptitle = string.Empty;
				switch (ControllerManager.GType)
				{
					case GameType.PenHuZi:
						tiptitle = string.Format("游戏号:{0},{1}局,{2}{3}，速度来玩！", _room.Id, _room.ToalRound, (_room.phzOption.zhongzhuang) ? "中庄X2" : "连中", (_room.phzOption.qiangzhihu) ? ",强制胡牌" : string.Empty);
						break;
					case GameType.WanHuZi:
						tiptitle = string.Format("游戏号:{0},{1}局,{2},封顶值:{3}，速度来玩！", _room.Id, _room.ToalRound, (_room.whzOption.hutype == 1) ? "软七胡" : "硬七胡", _room.whzOption.fengding);
						break;
					case GameType.LX_WanHuZi:
						tiptitle = string.Format("游戏号:{0},{1}局,封顶值:{2}，速度来玩！", _room.Id, _room.ToalRound, _room.lxOption.fengding);
						break;
					case GameType.LiuHuZi:
						tiptitle = string.Format("游戏号:{0},{1}局,{2},速度来玩！", _room.Id, _room.ToalRound, (_room.lhqOption.liuhudao) ? "六胡倒" : "红黑点");
						break;
				}
				GameApplication.Instance.ShareLink(GameApplication.shareurl,
					string.Format("【{0}】 游戏号[{1}]{2}缺{3}", gameName, _room.Id, ViewUtil.GetChineseNum(peopleNum),
						ViewUtil.GetChineseNum(_room.PeopleNum - peopleNum)), tiptitle);

			});

			_ani_hand = _view.GetChild("ani_hand");

			//弹窗事件
			if (_room.CurnrenState != StateType.Ready)
			{
				_popEvent = true;
				if (_room.CurnrenState == StateType.PalyingWait)
				{
					//play wait 
					_state.selectedIndex = 2;
				}
				else
				{
					//init play view hand cards only 
					_state.selectedIndex = 1;

					//真实手牌数据
					List<int> cards = _room.SelfPlayer.Cards;
					// The new loaders only need to match the card count, because InitRulerCards
					// resets each face from the arranged card values.
					List<GLoader> cardList = new List<GLoader>();
					for (int i = 0; i < cards.Count; i++)
					{
						GLoader card = CreateCard(cards[i]);
						cardList.Add(card);
					}

					InitRulerCards(cardList);

					_tex_cardnum.text = _room.LeftNum.ToString();

					//put a arrow
					int pos = GetPos(_room.CurrenTurnSeat);
					GObject png_Arrow = _cardbox.GetChild("png_arrow");
					png_Arrow.rotation = arrow_rot[pos];
					png_Arrow.visible = true;

					// The play prompt shows only when the local player must play, LastSeat is not
					// positive and no ding-shen animation is running.
					if (_room.CurrenOutCardSeat == _room.SelfPlayer.Seat && _room.LastSeat <= 0 && !_dingshenIng)
					{
						_ani_hand.visible = true;
					}
					else
					{
						_ani_hand.visible = false;
					}


					// Replays the last played card and the last drawn card at LastSeat so the
					// centre of the table matches the room state.
					if (_room.LastOutCard > 0)
					{
						OutCard(_room.LastSeat, _room.LastOutCard);
					}

					if (_room.LastGetCard > 0)
					{
						GetCard(_room.LastSeat, _room.LastGetCard, _room.LeftNum);
					}


					//添加定神牌
					if (_room.Dingshen > 0)
					{
						AddDingShenCard(_room.Dingshen);
					}
				}
			}


			// Subscribes only after the view and fields above exist, since every handler uses
			// them.
			EventInit();
		}

		/// <summary>
		/// Registers controller handlers; each one maps the event's seat through GetPos to reach
		/// the right PlayerView.
		/// </summary>
		void EventInit()
		{

			_gamectr.AddEventListener("PlayerEnter", delegate (DSEvent evt)
			{
				Player player = (Player)evt.Args[0];
				PlayerView info = _player_info[GetPos(player.Seat)];
				info.SetPlayer(player, false);
				info.visible = true;
			});

			_gamectr.AddEventListener("PlayerState", delegate (DSEvent evt)
			{
				Player player = (Player)evt.Args[0];
				PlayerView info = _player_info[GetPos(player.Seat)];
				info.SetPlayer(player, false);
			});

			_gamectr.AddEventListener("PlayerLeave", delegate (DSEvent evt)
			{
				Player player = (Player)evt.Args[0];
				PlayerView info = _player_info[GetPos(player.Seat)];
				info.visible = false;
			});

			//解散通知
			_gamectr.AddEventListener("DeskBreak", delegate (DSEvent evt)
			{
				// Args[4] drives the flow: 1 closes any window and reports a dissolved room; with
				// no window open, one is created and filled; with a window open, 0 closes it and
				// reports failure; any other case fills the window from Args[0..3].
				int state = (int)evt.Args[4];
				if (state == 1)
				{
					if (_deskBreakWin != null)
					{
						GRoot.inst.HideWindowImmediately(_deskBreakWin, true);
					}
					GameApplication.Instance.ShowTips("房间解散！", true);
					return;
				}

				if (_deskBreakWin == null)
				{
					_deskBreakWin = new DeskBreakWindow();
					_deskBreakWin.Show();
				}
				else if (state == 0)
				{
					GRoot.inst.HideWindowImmediately(_deskBreakWin, true);
					_deskBreakWin = null;

					GameApplication.Instance.ShowTips("解散失败！", true);

					return;
				}

				_deskBreakWin.FillData((string)evt.Args[0],
										(string)evt.Args[1],
										(int)evt.Args[2],
										(bool)evt.Args[3]);
			});

			_gamectr.AddEventListener("Message", delegate (DSEvent evt)
			{
				_notifyView.Show();
				_notifyView.AddMsg((List<string>)evt.Args[0]);
			});

			//发牌事件
			_gamectr.AddEventListener("SendCards", OnSendCards);

			//玩家互动表情语音
			_gamectr.AddEventListener("Interaction", delegate (DSEvent evt)
			{
				// Args[0] is the sender's seat and Args[1] the kind: 2 shows a voice cue and
				// downloads the clip named in Args[2], and 3 shows the face item named in Args[2].
				PlayerView info = _player_info[GetPos((int)evt.Args[0])];
				

				int type = (int)evt.Args[1];
				switch (type)
				{
					case 2:
						info.showYuyin();
						Record.DownLoad((string)evt.Args[2], (int)evt.Args[0]);
						break;
					case 3://表情
						info.SetBiaoqing(UIPackage.GetItemURL("Game", (string)evt.Args[2]));
						break;
				}
			});

			//出牌回合事件
			_gamectr.AddEventListener("EventTurn", delegate (DSEvent evt)
			{
				// Example: three seats with the local player in seat 2 and the turn at seat 3
				// gives GetPos 1, so the arrow turns to 90.
				int seatIndex = (int)evt.Args[0];
				int pos = GetPos(seatIndex);

				GObject png_Arrow = _cardbox.GetChild("png_arrow");
				png_Arrow.rotation = arrow_rot[pos];
				png_Arrow.visible = true;
			});

			//出牌提示

			_gamectr.AddEventListener("OutHint", delegate (DSEvent evt)
			{
				//当前出牌的座位号
				int seatIndex = (int)evt.Args[0];

				// The forbidden list is stored only for the local player; __dragEnd checks it
				// before sending a card.
				List<int> forbiddenCards = (List<int>)evt.Args[1];
				_room.CurrenOutCardSeat = seatIndex;
				//自己出牌 提示禁出的牌
				if (_room.CurrenOutCardSeat == _room.SelfPlayer.Seat)
				{
					_room.SelfPlayer.ForbiddenCards.Clear();
					_room.SelfPlayer.ForbiddenCards.AddRange(forbiddenCards);
					_ani_hand.visible = true;
				}
				else
				{
					_ani_hand.visible = false;
				}


			});

			//定神处理

			_gamectr.AddEventListener("WHZDingShen", delegate (DSEvent evt)
		  {
			  // The flag is raised first, so __dragEnd blocks play until AddDingShenCard's tween
			  // clears it.
			  _dingshenIng = true;
			  int card = (int)evt.Args[0];
			  DingShenCard(card, false);
			  // An odd card value picks the first text and an even value the second.
			  _tex_dingshen.text = (card % 2 == 1) ? "单神" : "双神";

			  // The label grows from 0.1 to 1.5 over 0.5 s, then waits 1 s in waitHideDingShen
			  // before placing the marker card.
			  _tex_dingshen.scale = Vector2.one * 0.1f;
			  _tex_dingshen.TweenScale(Vector2.one * 1.5f, 0.5f).SetEase(Ease.OutQuad).OnComplete(delegate ()
			 {
				 StartCoroutine(waitHideDingShen(1f, card));
			 });
		  });

			_gamectr.AddEventListener("WHZZhongShen", delegate (DSEvent evt)
		  {
			  int dingshen = (int)evt.Args[0];
			  int card = (int)evt.Args[1];
			  bool actionZhong = (bool)evt.Args[2];

			  DingShenCard(card, false);

			  // Shows the first text when the card and the earlier ding-shen value have the same
			  // parity, the second otherwise.
			  _tex_dingshen.text = (card % 2 == dingshen % 2) ? "中神" : "不中";

			  // The tween starts from the label's current scale, which waitHideDingShen set back
			  // to 1.
			  _tex_dingshen.TweenScale(Vector2.one * 1.5f, 0.5f).SetEase(Ease.OutCubic).OnComplete(delegate ()
			 {
			 });
		  });



			//出牌
			_gamectr.AddEventListener("OutCard", delegate (DSEvent evt)
			{
				int seatIndex = (int)evt.Args[0];
				int card = (int)evt.Args[1];
				OutCard(seatIndex, card);
			});

			//摸牌
			_gamectr.AddEventListener("GetCard", delegate (DSEvent evt)
			{
				int seatIndex = (int)evt.Args[0];
				int card = (int)evt.Args[1];
				int leftNum = (int)evt.Args[2];
				GetCard(seatIndex, card, leftNum);
			});

			//吃碰杠提示
			_gamectr.AddEventListener("PHZPengChiTip", (DSEvent evt) =>
		  {
			  FZTip tip = (FZTip)evt.Args[0];
			  __ChipengTip(tip);
		  });

			//放牌
			_gamectr.AddEventListener("PHZ_Fangzi", OnPHZ_Fangzi);

			//摆牌
			_gamectr.AddEventListener("PHZ_BaiCard", OnPHZ_BaiCard);

			//摆坏牌
			_gamectr.AddEventListener("PHZBadCard", evt =>
		   {
			   // Args[1] and Args[2] go straight to the seat view's GetBadCard.
			   Player player = (Player)evt.Args[0];
			   PlayerView info = _player_info[GetPos(player.Seat)];
			   info.GetBadCard((int)evt.Args[1], (int)evt.Args[2]);
		   });


			//胡牌动作
			_gamectr.AddEventListener("ZPHuCard", OnHuCardAction);

			//游戏结算
			_gamectr.AddEventListener("ZPResult", evt =>
	   {
		   // Emptying the list makes a pending __WaitHuxi loop over nothing, because its foreach
		   // reads this field after the wait.
		   _box_huxi_list = new GTextField[0];
		   RoomResult roomResult = (RoomResult)evt.Args[0];

		   _view.Dispose();

		   if (_battleResultView != null)
			   _battleResultView.hide();
		   _battleResultView = new BattleResultView(roomResult,false);

		   // The view returns to the lobby after the last round or when the room was dissolved;
		   // otherwise only the result view stays up.
		   if (roomResult.CurrenRound == roomResult.ToalRound || roomResult.Type == RoomResultType.RoomBreak)
		   {

			   ViewManager.ChangeView(ViewManager.View_Lobby);
		   }

	   });

			//五福提示
			_gamectr.AddEventListener("PHZWUFUTip", evt =>
		  {
			  // OK sends true; Cancel sends false and disposes the box itself.
			  MsgWindow msgbox = new MsgWindow("您是否进行五福报警?", null, MsgWindow.MsgMode.OkAndCancel);
			  msgbox.onOk.Add(delegate ()
				{
				   _gamectr.SendWUFUAlarm(true);
			  });
			  msgbox.onCancel.Add(delegate ()
			 {
				  _gamectr.SendWUFUAlarm(false);
				  msgbox.Dispose();
			 });
			  msgbox.Show();
		  });
			//五福提示结果
			_gamectr.AddEventListener("PHZWUFUTipResult", evt =>
		   {
			   int seat = (int)evt.Args[0];
			   PlayerView info = _player_info[GetPos(seat)];
			   // Switches that seat's wufu controller to page 1.
			   info._ctr_wufu.selectedIndex = 1;
		   });
		}

		//chupaiji
		private void OutCard(int seat, int card)
		{
			PlayerView info = _player_info[GetPos(seat)];
			string url = UIPackage.GetItemURL("Game", "Com_OutCard");

			//播放动画
			GObject go = UIPackage.CreateObjectFromURL(url);
			go.touchable = false;
			go.SetPivot(0.5f, 0.5f, true);
			go.rotation = info._mask_liangpai.rotation;
			go.icon = UIPackage.GetItemURL("Card", "b_card" + card);
			info.AddChild(go);
			go.SetXY(info._mask_liangpai.x, info._mask_liangpai.y);
			info.SetOut_TakePai(go);

			GameApplication.Instance.PlaySoundLanguage(card.ToString(), _room.GetPlayerBySeat(seat).SelfUser.Sex);
		}

		//摸牌
		private void GetCard(int seat, int card, int cardnum)
		{
			_tex_cardnum.text = cardnum.ToString();

			PlayerView info = _player_info[GetPos(seat)];
			string url = UIPackage.GetItemURL("Game", "Com_GetCard");

			//播放动画
			GObject go = UIPackage.CreateObjectFromURL(url);
			go.touchable = false;
			go.SetPivot(0.5f, 0.5f, true);
			go.rotation = info._mask_liangpai.rotation;
			go.icon = UIPackage.GetItemURL("Card", "b_card" + card);
			info.AddChild(go);
			go.SetXY(info._mask_liangpai.x, info._mask_liangpai.y);
			info.SetOut_TakePai(go);

			GameApplication.Instance.PlaySoundLanguage(card.ToString(), _room.GetPlayerBySeat(seat).SelfUser.Sex);
		}

		/// <summary>
		/// Always placed on the local player's view at a fixed spot; both callers here pass false,
		/// which puts it at y -85, and the voice uses a fixed sex value of 2.
		/// </summary>
		private void DingShenCard(int card, bool isDingShen = false)
		{
			PlayerView info = _player_info[GetPos(_room.SelfPlayer.Seat)];
			string url = UIPackage.GetItemURL("Game", "Com_GetCard");

			//播放动画
			GObject go = UIPackage.CreateObjectFromURL(url);
			go.touchable = false;
			go.SetPivot(0.5f, 0.5f, true);
			go.icon = UIPackage.GetItemURL("Card", "b_card" + card);
			info.AddChild(go);
			if (isDingShen)
				go.SetXY(555, -150);
			else
				go.SetXY(555, -85);
			info.SetOut_TakePai(go);
			GameApplication.Instance.PlaySoundLanguage(card.ToString(), 2);
		}

		/// <summary>
		/// After t seconds this resets the label, hides the seat's ding-shen display and then
		/// places the lasting marker card.
		/// </summary>
		IEnumerator waitHideDingShen(float t, int card)
		{
			yield return new DSWaitForSeconds(t);
			_tex_dingshen.scale = Vector2.one;
			_tex_dingshen.text = string.Empty;

			PlayerView info = _player_info[GetPos(_room.SelfPlayer.Seat)];
			info.HideDingShen();

			AddDingShenCard(card);
		}

		/// <summary>
		/// Creates the small marker at (550,-185) at double scale, shrinks it to 1 over 0.5 s and
		/// moves it to (550,-240), or (170,-360) with four seats, over 0.3 s.
		/// </summary>
		private void AddDingShenCard(int card)
		{
			PlayerView info = _player_info[GetPos(_room.SelfPlayer.Seat)];
			if (_dingShenCard != null)
			{
				info.RemoveChild(_dingShenCard);
				_dingShenCard.Dispose();
				_dingShenCard = null;
			}
			_dingShenCard = UIPackage.CreateObject("Card", "s_card" + card);
			_dingShenCard.touchable = false;
			info.AddChild(_dingShenCard);
			_dingShenCard.SetPivot(0.5f, 0.5f, true);
			_dingShenCard.SetXY(550f, -185f);
			_dingShenCard.scale = Vector2.one * 2;
			_dingShenCard.TweenScale(Vector2.one, 0.5f);

			Vector2 toPos = new Vector2(550, -240);

			if (_room.PeopleNum == 4)
			{
				toPos = new Vector2(170, -360);
			}

			_dingShenCard.TweenMove(toPos, 0.3f).OnComplete(delegate ()
			{
				// The end of the move is the point where card play is allowed again.
				_dingshenIng = false;
			});
		}

		//关闭弹窗
		void __CloseTip()
		{
			if (_chipeng_tip != null)
			{
				_chipeng_tip.Dispose();
				_chipeng_tip = null;
			}

			if (_pop_chipai != null)
			{
				_pop_chipai.Dispose();
				_pop_chipai = null;
			}
		}

		//显示吃碰杠说明
		void __ChipengTip(FZTip tip)
		{
			if (_chipeng_tip != null)
			{
				_chipeng_tip.Dispose();
			}
			_chipeng_tip = UIPackage.CreateObject("Game", "Pop_option").asCom;

			GObject cbg = _chipeng_tip.GetChild("n4");

			// Button art names use the variant prefix from btnString plus the numeric action type.
			string gName = btnString[(int)GameApplication.Instance.gameType];

			//过按钮
			GButton guobtn = _chipeng_tip.GetChild("btn_sp").asButton;
			GImage ctn = guobtn.GetChild("n1").asImage;
			GImage img_ = UIPackage.CreateObject("Game", "fztip_" + gName + "guo").asImage;
			ctn.texture = img_.texture;
			//吃碰杠
			for (int i = 0; i < tip.TipList.Count; i++)
			{
				FZTip.TipData data = tip.TipList[i];
				GButton gtb = UIPackage.CreateObject("Game", "Btn_fztip").asButton;

				gtb.icon = UIPackage.GetItemURL("Game", "fztip_" + gName + (int)data.Type);
				gtb.SetXY(guobtn.x - ((i + 1) * 125), guobtn.y);

				// The button carries both the whole tip and its own option so __TipAction can
				// start a multi-step choice.
				gtb.data = new object[] { tip, data };
				gtb.onClick.Add(__TipAction);
				_chipeng_tip.AddChild(gtb);
			}
			// The background widens by 125 px per option to cover the added buttons.
			cbg.width += tip.TipList.Count * (125);

			// Passing closes both popups because a chi chooser may also be open.
			guobtn.onClick.Add(delegate ()
			{
				_gamectr.SendPassCard();
				if (_chipeng_tip != null)
				{
					_chipeng_tip.Dispose();
					_chipeng_tip = null;
				}
				else
				{
					Debug.LogError("_chipeng_tip = null");
				}

				if (_pop_chipai != null)
				{
					_pop_chipai.Dispose();
					_pop_chipai = null;
				}
			});

			// Added to the application root rather than _view.
			GameApplication.Instance.AddChild(_chipeng_tip);
		}

		/// <summary>
		/// Chi always opens the chooser at MainWords; Pao and Ti open it only in the two WanHuZi
		/// variants and are sent directly otherwise; Peng, Hu and Wei are sent with no data.
		/// </summary>
		void __TipAction(EventContext context)
		{
			object[] tipArgs = (object[])((GObject)context.sender).data;
			FZTip tip = (FZTip)tipArgs[0];
			FZTip.TipData data = (FZTip.TipData)tipArgs[1];
			switch (data.Type)
			{
				case FZTip.FZTipType.Chi://吃
					FangziData chiFangzi = new FangziData();
					chiFangzi.Type = FangziType.Chi;
					chiFangzi.Card = data.Card;
					__chiAction(tip, tip.MainWords, 0, chiFangzi);
					// Hidden rather than disposed, so cancelling the chooser can show it again.
					_chipeng_tip.visible = false;
					return;
				case FZTip.FZTipType.Peng:
					_gamectr.SendFangzi(FangziType.Peng, null);
					break;
				case FZTip.FZTipType.Hu:
					_gamectr.SendFangzi(FangziType.Hu, null);
					break;
				case FZTip.FZTipType.Pao:
					if (ControllerManager.GType == GameType.WanHuZi || ControllerManager.GType == GameType.LX_WanHuZi)
					{
						FangziData paoFangzi = new FangziData();
						paoFangzi.Type = FangziType.Pao;
						paoFangzi.Card = data.Card;
						__chiAction(tip, tip.paoWords, 0, paoFangzi);
						_chipeng_tip.visible = false;
						return;
					}
					else
						_gamectr.SendFangzi(FangziType.Pao, null);
					break;
				case FZTip.FZTipType.Ti:
					if (ControllerManager.GType == GameType.WanHuZi || ControllerManager.GType == GameType.LX_WanHuZi)
					{
						FangziData tiFangzi = new FangziData();
						tiFangzi.Type = FangziType.Ti;
						tiFangzi.Card = data.Card;
						__chiAction(tip, tip.TiWords, 0, tiFangzi);
						_chipeng_tip.visible = false;
						return;
					}
					else
						_gamectr.SendFangzi(FangziType.Ti, null);
					break;
				case FZTip.FZTipType.Wei:
					_gamectr.SendFangzi(FangziType.Wei, null);
					break;
			}
			// Reached only by the direct-send paths; the tip may already be gone, so it is checked
			// before disposal.
			if (_chipeng_tip == null)
			{
				return;
			}
			_chipeng_tip.Dispose();
			_chipeng_tip = null;
		}

		//吃牌选择动作
		void __chiAction(FZTip evt_tip, List<FZWord> chiword, int index, FangziData fangzi)
		{
			_chiView(chiword, index, (int code, int type) =>
			{
				// Code -1 means the chooser was closed, so the hidden option popup comes back.
				if (code == -1)
				{
					if (_chipeng_tip != null)
					{
						_chipeng_tip.visible = true;
					}
				}
				else
				{
					fangzi.WordList.Add(chiword[code]);
					if (index == 0)
					{
						fangzi.MainWord = chiword[code];
					}

					if (fangzi.Type == FangziType.Chi)
					{
						//吃牌
						if (index >= evt_tip.WordsList.Count - 1)
						{
							_gamectr.SendFangzi(fangzi.Type, fangzi);
						}
						else
						{
							string chosenMark = chiword[code].Mark.Trim();

							List<FZWord> wordList = evt_tip.WordsList[index + 1];

							List<FZWord> chiWordList = new List<FZWord>();
							for (int m = 0; m < wordList.Count; m++)
							{
								// Keeps next-level words whose first index+1 mark characters,
								// trimmed, contain the chosen mark, e.g. at index 0 a chosen "1"
								// keeps "12"; every such mark needs at least index+1 characters or
								// Substring throws.
								string markPrefix = wordList[m].Mark.Substring(0, index + 1).Trim();
								if (markPrefix.Contains(chosenMark))
								{
									chiWordList.Add(wordList[m]);
								}
							}
							// If nothing matches, the choices so far are sent without asking
							// further.
							if (chiWordList.Count > 0)
							{
								__chiAction(evt_tip, chiWordList, index + 1, fangzi);
							}
							else
							{
								_gamectr.SendFangzi(FangziType.Chi, fangzi);
							}
						}
					}
					else
					{
						//别的牌走这

						_gamectr.SendFangzi(fangzi.Type, fangzi);
					}
				}
			});
		}

		//显示吃牌可选项牌
		void _chiView(List<FZWord> chiword, int m_index,
					 System.Action<int, int> callback)
		{
			// An empty 1334x1000 component is the first child of the popup.
			GObject bg = UIObjectFactory.NewObject("component");
			bg.width = 1334;
			bg.height = 1000;

			_pop_chipai = UIPackage.CreateObject("Game", "Pop_chipai").asCom;
			_pop_chipai.AddChild(bg);
			GComponent _chipaiChoose = _pop_chipai.GetChild("cards").asCom;
			GButton close = _pop_chipai.GetChild("btn_close").asButton;
			close.onClick.Add(delegate ()
			{
				callback(-1, m_index);
				_pop_chipai.Dispose();
				_pop_chipai = null;
			});
			GObject n1 = _pop_chipai.GetChild("n1");
			// Backing width grows 75 px per choice plus 140, e.g. three choices give 365.
			n1.width = chiword.Count * (75) + 140;
			//四张牌的时候
			if (chiword.Count > 0 && chiword[0].Cards.Count == 4)
			{
				_chipaiChoose.y += 20;
				n1.height += 50;
			}
			for (int i = 0; i < chiword.Count; i++)
			{
				FZWord word = chiword[i];

				GButton btn = UIPackage.CreateObject("Game", "Btn_cards").asButton;
				for (int j = 0; j < word.Cards.Count; j++)
				{
					GObject img = UIPackage.CreateObject("Card", "s_card" + word.Cards[j]);
					// Cards inside a choice stack 36 px apart, measured from the container's y.
					img.SetXY(0, _chipaiChoose.y - (36 * j));
					img.touchable = false;
					btn.AddChild(img);
				}


				// Choices step 50 px to the left, e.g. index 0 at x 15 and index 1 at -35.
				btn.x = (-i * (50)) + 15;
				// The button stores its index, which the callback receives as code.
				btn.data = i;
				btn.onClick.Add(delegate (EventContext context)
				{
					int code = (int)((GObject)context.sender).data;
					_pop_chipai.Dispose();
					_pop_chipai = null;
					callback(code, m_index);
				});
				_chipaiChoose.AddChild(btn);
			}
			// Bottom-centre pivot, placed 150 px above the bottom of the view.
			_pop_chipai.SetPivot(0.5f, 1, true);
			_pop_chipai.y = _view.height - 150;
			_pop_chipai.x = (_view.width / 2) + n1.width / 2 - 107;
			_chipaiChoose.scale = new Vector2(1.5f, 1.5f);

			_view.AddChild(_pop_chipai);
		}

		/// <summary>
		/// Stops the event gate so OnUpdate no longer drains controller events after teardown.
		/// </summary>
		public override void Destroy()
		{
			base.Destroy();
			Record.ClearRecord();
			_notifyView.HideImmediately();
			_popEvent = false;
			if (_deskBreakWin != null)
			{
				GRoot.inst.HideWindowImmediately(_deskBreakWin, true);
			}
		}

		protected override void OnUpdate(float deltaTime)
		{
			if (_popEvent)
			{
				// At most one queued action runs per frame, since PopEvent is called once per
				// update.
				System.Action action = _gamectr.PopEvent(deltaTime);
				if (action != null)
				{
					action();
				}
			}
			if (_voiceView != null)
			{
				_voiceView.OnUpdate(deltaTime);
			}
		}

		/// <summary>
		/// Clears the gate first so no events run during the deal; RunSendCard sets it again when
		/// done.
		/// </summary>
		private void OnSendCards(DSEvent evt)
		{
			_popEvent = false;
			_state.selectedIndex = 1;


			//玩家信息
			List<Player> list = _room.PlayerList;
			foreach (Player player in list)
			{
				PlayerView info = _player_info[GetPos(player.Seat)];
				info.SetPlayer(player, false);
			}
			Debug.Log("发牌摆牌");
			StartCoroutine(RunSendCard());
		}

		/// <summary>
		/// Deals the hand one card every 0.05 s, waits 0.5 s, arranges it with InitRulerCards and
		/// then lets queued events run.
		/// </summary>
		private IEnumerator RunSendCard()
		{
			//牌堆数量
			int pileNum = 80;
			// The label shows 80 at first, then the room's LeftNum after each dealt card.
			_tex_cardnum.text = pileNum.ToString();

			//真实手牌数据
			List<int> cards = _room.SelfPlayer.Cards;
			PlayerView info = _selfPlayerView;

			//发牌副本数据
			List<GLoader> cardList = new List<GLoader>();

			Vector2 pos = new Vector2(info.width / 2, -100);//起始位置

			for (int i = 0; i < cards.Count; i++)
			{
				GLoader card = CreateCard(cards[i]);
				cardList.Add(card);

				card.xy = new Vector2(pos.x, pos.y);

				// Ten cards per row, 86 px apart, rising 104 px per row from the bottom of the
				// card area; e.g. card 12 lands in column 2 of row 1.
				float posx = (i % 10) * 86 + (info._area_cards.x + 30);
				float posy = (info._area_cards.y + info._area_cards.height) - 55 - ((i / 10) * 104);
				card.TweenMove(new Vector2(posx, posy), 0.2f);
				info.AddChild(card);

				//发牌剩余数
				pileNum = pileNum - 4;
				_tex_cardnum.text = _room.LeftNum.ToString();
				GameApplication.Instance.PlaySound("takecard");
				yield return new DSWaitForSeconds(0.05f);
			}

			yield return new DSWaitForSeconds(0.5f);

			//摆牌
			InitRulerCards(cardList);
			_popEvent = true;
		}

		/// <summary>
		/// Rebuilds the hand from RulerCards: each inner list is a column, read from its last
		/// element to its first, and takes the next loader from cardList in order.
		/// </summary>
		private void InitRulerCards(List<GLoader> cardList)
		{
			PlayerView info = _selfPlayerView;

			// Removes any earlier group and drag layer, so calling this again does not leave two
			// hands on screen.
			if (_group != null)
			{
				_group.RemoveFromParent();
				_carViewList.Clear();
				_dragCom.RemoveFromParent();
				_group = null;
			}

			_group = (GComponent)UIObjectFactory.NewObject("component");
			_group.name = "handerGroup";
			_group.displayObject.gameObject.name = "handerGroup";

			//放手牌的容器
			for (int i = 0; i < 9; i++)
			{
				GComponent ctn = (GComponent)UIObjectFactory.NewObject("component");
				_group.AddChild(ctn);
			}

			info.AddChild(_group);
			// Added after the group, so cards moved here during a drag draw above the hand.
			_dragCom = (GComponent)UIObjectFactory.NewObject("component");
			info.AddChild(_dragCom);

			//摆牌数据
			List<List<int>> rulerCards = _room.SelfPlayer.RulerCards;
			int cardnum = 0;

			float x = info._area_cards.x + 40;
			_maxCol = rulerCards.Count;
			for (int i = 0; i < rulerCards.Count; i++)
			{
				List<int> list = rulerCards[i];

				GComponent ctn = _group.GetChildAt(i).asCom;
				for (int j = list.Count - 1; j >= 0; j--)
				{
					int item = list[j];

					GLoader card = cardList[cardnum];
					CardView cardView = new CardView(card, info._area_cards, i, j, item);

					card.RemoveFromParent();
					// The face comes from the arranged value, not the value the loader was created
					// with.
					card.icon = UIPackage.GetItemURL("Card", "card" + item);
					card.draggable = true;
					// On drag start the card moves to the drag layer and gets a one-shot __dragEnd
					// handler, which removes itself.
					card.onDragStart.Add(delegate (EventContext evt)
					{
						GObject gok = (GObject)evt.sender;
						gok.RemoveFromParent();
						_dragCom.AddChild(gok);
						gok.onDragEnd.Add(__dragEnd);
					});
					_carViewList.Add(cardView);
					card.xy = cardView.GetPosition();
					card.data = cardView;
					ctn.AddChild(card);

					cardnum++;
				}
				x = x + 86;
			}
		}

		//出牌 请求网络
		private void OutCard(int card)
		{
			_gamectr.SendOutCard(card, delegate (GALRALIX.Core.MessageResponse response)
			{
				//出牌成功
				if (response.ReturnCode == 0)
				{
					_layoutUnchanged = false;

					// The played card's column stays open if any other card shares it; otherwise
					// the hand loses a column.
					bool isLineChange = false;
					for (int i = 0; i < _carViewList.Count; i++)
					{
						CardView cv = _carViewList[i];
						if (_dragView == cv)
						{
							_carViewList.RemoveAt(i);
							i--;
						}
						else if (cv.Column == _dragView.Column)
						{
							isLineChange = true;
						}
					}
					if (!isLineChange)
					{
						_maxCol--;
					}

					//整理格式
					for (int i = 0; i < _carViewList.Count; i++)
					{
						CardView card_view = _carViewList[i];
						// For an emptied column, later columns shift left, e.g. a lone card played
						// from column 2 moves columns 3 and 4 to 2 and 3; otherwise cards above it
						// in its column drop a row.
						if (!isLineChange && card_view.Column > _dragView.Column)
						{
							card_view.NewColnum = card_view.Column - 1;
						}
						else if (card_view.Column == _dragView.Column && card_view.Row > _dragView.Row)
						{
							card_view.NewRow = card_view.Row - 1;
						}
					}

					_room.CurrenOutCardSeat = -1;
					//整理手牌
					for (int i = 0; i < _room.SelfPlayer.Cards.Count; i++)
					{
						int card_value = _room.SelfPlayer.Cards[i];
						if (card_value == card)
						{
							_room.SelfPlayer.Cards.RemoveAt(i);
							break;
						}
					}

					_ani_hand.visible = false;
					//牌回到手牌区域
					backCard(true);
				}
				else
				{
					backCard(false);
				}

			});

		}

		/// <summary>
		/// Hides every score label after three seconds unless a newer display stops it first.
		/// </summary>
		private IEnumerator __WaitHuxi()
		{
			yield return new DSWaitForSeconds(3f);
			foreach (GTextField tf in _box_huxi_list)
			{
				tf.visible = false;
			}
		}

		//吃碰提
		void __WTPAction(Player player, FangziData fz, bool find)
		{
			PlayerView info = _player_info[GetPos(player.Seat)];
			if (fz.HandCards.Count > 0 && player.Seat == _room.SelfPlayer.Seat)
			{
				//重新摆牌
				List<int> cards_player = _room.SelfPlayer.Cards;
				List<int> cards_fz = new List<int>(fz.HandCards.Count);
				cards_fz.AddRange(fz.HandCards);

				List<int> remote_value = new List<int>();

				// Matches the old hand against a copy of the new one and collects the unmatched
				// old values, e.g. old [3,5,5,7] and new [5,7] leave [3,5] to remove.
				for (int i = 0; i < cards_player.Count; i++)
				{
					bool isRemote = false;
					int card_value = cards_player[i];
					for (int j = 0; j < cards_fz.Count; j++)
					{
						if (cards_fz[j] == card_value)
						{
							cards_player.RemoveAt(i);
							cards_fz.RemoveAt(j);
							i--;
							isRemote = true;
							break;
						}
					}
					if (!isRemote)
					{
						remote_value.Add(card_value);
					}
				}
				//重新获取   修正手牌
				_room.SelfPlayer.Cards = fz.HandCards;
				int[] remote_col = new int[9];


				// Disposes one on-screen card for each value to remove and counts the cards left
				// in each column.
				for (int i = _carViewList.Count - 1; i >= 0; i--)
				{
					CardView view = _carViewList[i];
					if (!remote_value.Contains(view.CardItem))
					{
						remote_col[view.Column]++;
					}
					else
					{
						remote_value.Remove(view.CardItem);
						view.Card.Dispose();
						_carViewList.RemoveAt(i);
					}
				}

				//先删除 再整理
				List<CardView> colview = new List<CardView>();
				//看看有没有空的列
				for (int i = 0; i < remote_col.Length - 1; i++)
				{
					if (remote_col[i] == 0)
					{
						for (int j = i + 1; j < remote_col.Length; j++)
						{
							if (remote_col[j] > 0)
							{
								colview.Clear();
								for (int n = 0; n < _carViewList.Count; n++)
								{
									CardView view = _carViewList[n];
									if (view.Column == j)
									{
										view.Column = view.NewColnum = i;
										colview.Add(view);
									}
								}

								colview.Sort((CardView c1, CardView c2) =>
								{
									return c1.Row.CompareTo(c2.Row);
								});

								for (int n = 0; n < colview.Count; n++)
								{
									CardView view = colview[n];
									view.Row = view.NewRow = n;
								}
								remote_col[i] = remote_col[j];
								remote_col[j] = 0;
								break;
							}
						}
					}
					else
					{
						//重新摆正
						colview.Clear();
						for (int n = 0; n < _carViewList.Count; n++)
						{
							CardView view = _carViewList[n];
							if (view.Column == i)
							{
								colview.Add(view);
							}
						}

						colview.Sort((CardView c1, CardView c2) =>
						{
							return c1.Row.CompareTo(c2.Row);
						});

						for (int n = 0; n < colview.Count; n++)
						{
							CardView view = colview[n];
							view.Row = view.NewRow = n;
						}
					}
				}



				//刷新
				for (int i = 0; i < 9; i++)
				{
					_group.GetChildAt(i).asCom.RemoveChildren();
				}

				// _maxCol becomes the highest used column plus one.
				int max_col = 0;
				for (int i = 0; i < _carViewList.Count; i++)
				{
					CardView cardview = _carViewList[i];
					if (cardview.Column > max_col)
					{
						max_col = cardview.Column;
					}

					Vector2 pos =
					cardview.GetPosition();
					cardview.StartPostion = pos;
					cardview.Card.xy = pos;

					GComponent colctn = _group.GetChildAt(cardview.Column).asCom;
					colctn.AddChild(cardview.Card);
				}

				_maxCol = max_col + 1;

				//设置层级
				for (int i = 0; i < _carViewList.Count; i++)
				{
					CardView view = _carViewList[i];
					GComponent container = _group.GetChildAt(view.Column).asCom;
					// Row 0 gets the highest child index, so lower rows draw on top of higher
					// ones.
					container.SetChildIndex(view.Card, Mathf.Max(container.numChildren - 1 - view.Row, 0));
				}
			}

			// Shows each affected seat's score, with one suffix for WanHuZi and another otherwise;
			// other seats are red and send coins to the acting player, who is shown in yellow.
			if (fz.LocalHuxiList.Count > 0)
			{
				if (_waithx != null)
					StopCoroutine(_waithx);
				_waithx = null;
				foreach (GTextField tf in _box_huxi_list)
				{
					tf.visible = false;
				}
				foreach (HuxiData hx in fz.LocalHuxiList)
				{
					GTextField tf = _box_huxi_list[GetPos(hx.Seat)];
					PlayerView fromInfo = _player_info[GetPos(hx.Seat)];

					if (GameApplication.Instance.gameType == GameType.WanHuZi)
					{
						tf.text = hx.Score + "西";
					}
					else
					{
						tf.text = hx.Score + "胡";
					}

					tf.visible = true;
					if (fromInfo != info)
					{
						tf.color = Color.red;
						info.GetJinbi(hx.Score, fromInfo);
					}
					else
					{
						tf.color = new UnityEngine.Color(1, 1, 0, 1);
					}
				}
				StartCoroutine(_waithx = __WaitHuxi());
			}

			if (fz.ToalHuxiList.Count > 0)
			{
				foreach (HuxiData hx in fz.ToalHuxiList)
				{
					PlayerView fromInfo = _player_info[GetPos(hx.Seat)];
					fromInfo.UpdateHuxi();
				}
			}


			info.SetPlayer(player, false);

			if (fz.Type == FangziType.Pao || fz.Type == FangziType.Ti)
			{
				if (!find)
				{
					// A new pao or ti group goes at the last group index; when find is true,
					// GetPaoCard handles it instead, and pao takes its source from PaoFromSeat.
					info.GetFangzi(fz.MainWord, player.FangziList.Count - 1, (fz.Type == FangziType.Ti));
				}
				else
				{
					PlayerView fromInfo = info;
					if (fz.Type == FangziType.Pao)
					{
						fromInfo = _player_info[GetPos(fz.PaoFromSeat)];
					}
					info.GetPaoCard(player,fz.MainWord.Cards[0], fromInfo, (fz.Type == FangziType.Ti));
				}
			}
			else if (fz.Type == FangziType.Chi)
			{
				// Each chi word gets an index counting back from the last group, e.g. two words
				// with five groups use 4 and 3.
				for (int i = 0; i < fz.WordList.Count; i++)
				{
					info.GetFangzi(fz.WordList[i], player.FangziList.Count - i - 1, false);
				}
			}
			else
			{
				info.GetFangzi(fz.MainWord, player.FangziList.Count - 1, (player.Seat == _room.SelfPlayer.Seat));
			}
		}

		private void OnPHZ_BaiCard(DSEvent evt)
		{
			Player player = (Player)evt.Args[0];
			PlayerView info = _player_info[GetPos(player.Seat)];
			info.FillBadCard(player);
		}

		/// <summary>
		/// Closes any open choice, clears every seat's played-card spot, then applies the meld,
		/// animation and voice for each type.
		/// </summary>
		private void OnPHZ_Fangzi(DSEvent evt)
		{
			FangziData fz = (FangziData)evt.Args[0];
			Player player = (Player)evt.Args[1];
			PlayerView info = _player_info[GetPos(player.Seat)];
			__CloseTip();

			//清理出牌区域
			for (int i = 0; i < _player_info.Length; i++)
			{
				_player_info[i].SetOut_TakePai(null);
			}

			string gamename = btnString[(int)GameApplication.Instance.gameType];

			switch (fz.Type)
			{
				case FangziType.Wei:
					__WTPAction(player, fz, false);
					//播放动画
					StartCoroutine(__RunFZAni(info, "ani_" + gamename + (int)fz.Type));
					// Language 0 in the WanHuZi variants uses its own voice clips; otherwise the
					// clip depends on the mark.
					if (GameApplication.Instance.Language == 0 &&
						(GameApplication.Instance.gameType == GameType.WanHuZi
						|| GameApplication.Instance.gameType == GameType.LX_WanHuZi
						))
					{
						GameApplication.Instance.PlaySoundLanguage("rrl_wai",
							player.SelfUser.Sex);
					}
					else
					{
						// The second character of the mark picks the clip (2, 1 or another value),
						// so a non-empty mark needs two digit characters or int.Parse throws.
						if (evt.Args.Count > 2)
						{
							if (!string.IsNullOrEmpty(fz.MainWord.Mark))
							{
								int wordVale = int.Parse(fz.MainWord.Mark.Substring(0, 1)) + 1;
								int wordType = int.Parse(fz.MainWord.Mark.Substring(1, 1));

								if (wordType == 2)
								{
									GameApplication.Instance.PlaySoundLanguage("saosiqing", player.SelfUser.Sex);
								}
								else if (wordType == 1)
								{
									GameApplication.Instance.PlaySoundLanguage("saosanda", player.SelfUser.Sex);
								}
								else
								{
									GameApplication.Instance.PlaySoundLanguage("sao", player.SelfUser.Sex);
								}
							}
							else
							{
								GameApplication.Instance.PlaySoundLanguage("sao", player.SelfUser.Sex);
							}
						}
						else
						{
							GameApplication.Instance.PlaySoundLanguage("sao", player.SelfUser.Sex);
						}
					}

					break;
				case FangziType.Ti:
					// Ti and pao are applied only when the event has a third argument, which
					// supplies the find flag for __WTPAction.
					if (evt.Args.Count > 2)
					{
						__WTPAction(player, fz, (bool)evt.Args[2]);
					}

					//播放动画
					StartCoroutine(__RunFZAni(info, "ani_" + gamename + (int)fz.Type));
					if (GameApplication.Instance.Language == 0 &&
						(GameApplication.Instance.gameType == GameType.WanHuZi
						 || GameApplication.Instance.gameType == GameType.LX_WanHuZi
						))
					{
						GameApplication.Instance.PlaySoundLanguage("rrl_qin",
							player.SelfUser.Sex);
					}
					else
						GameApplication.Instance.PlaySoundLanguage("tilong",
														 player.SelfUser.Sex);
					break;
				case FangziType.Pao:
					if (evt.Args.Count > 2)
					{
						__WTPAction(player, fz, (bool)evt.Args[2]);
					}

					//播放动画
					StartCoroutine(__RunFZAni(info, "ani_" + gamename + (int)fz.Type));
					if (GameApplication.Instance.Language == 0 &&
						(GameApplication.Instance.gameType == GameType.WanHuZi
						 || GameApplication.Instance.gameType == GameType.LX_WanHuZi
						))
					{
						GameApplication.Instance.PlaySoundLanguage("rrl_piao",
							player.SelfUser.Sex);
					}
					else
						GameApplication.Instance.PlaySoundLanguage("pao",
															 player.SelfUser.Sex);
					break;
				case FangziType.Peng:
					__WTPAction(player, fz, false);
					if (evt.Args.Count > 2)
					{
						if (!string.IsNullOrEmpty(fz.MainWord.Mark))
						{
							int wordVale = int.Parse(fz.MainWord.Mark.Substring(0, 1)) + 1;
							int wordType = int.Parse(fz.MainWord.Mark.Substring(1, 1));

							if (wordType == 2)
							{
								GameApplication.Instance.PlaySoundLanguage("pengsiqing", player.SelfUser.Sex);
							}
							else if (wordType == 1)
							{
								GameApplication.Instance.PlaySoundLanguage("pengsanda", player.SelfUser.Sex);
							}
							else
							{
								GameApplication.Instance.PlaySoundLanguage("peng", player.SelfUser.Sex);
							}
						}
						else
						{
							GameApplication.Instance.PlaySoundLanguage("peng", player.SelfUser.Sex);
						}
					}
					else
					{
						GameApplication.Instance.PlaySoundLanguage("peng", player.SelfUser.Sex);
					}

					//播放动画
					StartCoroutine(__RunFZAni(info, "ani_" + gamename + (int)fz.Type));
					break;
				case FangziType.Chi:
					__WTPAction(player, fz, false);

					//播放动画
					StartCoroutine(__RunFZAni(info, "ani_" + gamename + (int)fz.Type));

					// A chi of more than one word plays a different clip from a single chi.
					if (fz.WordList.Count > 1)
					{
						GameApplication.Instance.PlaySoundLanguage("chiluo", player.SelfUser.Sex);
					}
					else
					{
						GameApplication.Instance.PlaySoundLanguage("chi", player.SelfUser.Sex);
					}
					break;
			}
		}

		/// <summary>
		/// Shows the named animation from the Common package at the seat's _mask_liangpai spot and
		/// disposes it after 2 s.
		/// </summary>
		IEnumerator __RunFZAni(PlayerView info, string aniName)
		{
			GObject ani_fz = UIPackage.CreateObject("Common", aniName);
			ani_fz.SetPivot(0.5f, 0.5f, true);
			ani_fz.xy = info._mask_liangpai.xy;
			ani_fz.touchable = false;
			info.AddChild(ani_fz);

			yield return new DSWaitForSeconds(2f);
			ani_fz.Dispose();
		}


		//胡牌动作
		void OnHuCardAction(DSEvent evt)
		{
			if (_chipeng_tip != null)
			{
				__CloseTip();
			}
			// Pauses the event queue; RunHuCard lets it run again after three seconds so the win
			// animation is not cut short.
			_popEvent = false;
			HuCardData fz = (HuCardData)evt.Args[0];
			Player player = (Player)evt.Args[1];
			PlayerView info = _player_info[GetPos(player.Seat)];

			//胡息
			if (fz.LocalHuxiList.Count > 0)
			{
				if (_waithx != null)
					StopCoroutine(_waithx);
				_waithx = null;
				foreach (GTextField tf in _box_huxi_list)
				{
					tf.visible = false;
				}
				foreach (HuxiData hx in fz.LocalHuxiList)
				{
					GTextField tf = _box_huxi_list[GetPos(hx.Seat)];
					PlayerView fromInfo = _player_info[GetPos(hx.Seat)];

					if (GameApplication.Instance.gameType == GameType.WanHuZi)
					{
						tf.text = hx.Score + "西";
					}
					else
					{
						tf.text = hx.Score + "胡";
					}

					tf.visible = true;
					if (fromInfo != info)
					{
						tf.color = Color.red;
						info.GetJinbi(hx.Score, fromInfo);
					}
					else
					{
						tf.color = new UnityEngine.Color(1, 1, 0, 1);
					}
				}
				StartCoroutine(_waithx = __WaitHuxi());
			}
			//总胡息
			if (fz.ToalHuxiList.Count > 0)
			{
				foreach (HuxiData hx in fz.ToalHuxiList)
				{
					PlayerView fromInfo = _player_info[GetPos(hx.Seat)];
					fromInfo.UpdateHuxi();
				}
			}


			//填充数据
			info.SetPlayer(player, false);
			StartCoroutine(RunHuCard());

			String gamename = btnString[(int)GameApplication.Instance.gameType];
			//翻牌动画
			StartCoroutine(__RunFZAni(info, "ani_" + gamename + (int)FangziType.Hu));



			// Only PenHuZi and LiuHuZi also play an animation at a positive DianPaoSeat.
			if (fz.DianPaoSeat > 0)
			{
				if (GameApplication.Instance.gameType == GameType.PenHuZi
					|| GameApplication.Instance.gameType == GameType.LiuHuZi)
				{
					PlayerView DianPaoInfo = _player_info[GetPos(fz.DianPaoSeat)];
					StartCoroutine(__RunFZAni(DianPaoInfo, "ani_" + gamename + (int)FangziType.DianPao));
				}
			}
		}

		private IEnumerator RunHuCard()
		{
			yield return new DSWaitForSeconds(3f);
			_popEvent = true;
		}

		/// <summary>
		/// Cards are 86x104 with a centre pivot, matching the 86 px column step used in the
		/// drop-column maths.
		/// </summary>
		private GLoader CreateCard(int item)
		{
			GLoader loader = (GLoader)UIObjectFactory.NewObject("loader");
			loader.SetSize(86, 104);
			loader.SetPivot(0.5f, 0.5f, true);
			loader.align = AlignType.Center;
			loader.verticalAlign = VertAlignType.Middle;

			loader.icon = UIPackage.GetItemURL("Card", "card" + item);
			return loader;
		}

		/// <summary>
		/// Drag state set in __dragEnd and read later by OutCard's server callback and by backCard.
		/// </summary>
		private GObject _agent;
		private CardView _dragView;
		private bool _layoutUnchanged;

		private void __dragEnd(EventContext evt)
		{
			_agent = (GObject)evt.sender;
			_dragView = (CardView)_agent.data;
			_layoutUnchanged = true;
			//动作
			_agent.onDragEnd.Remove(__dragEnd);

			// Plays the card only if it is not forbidden, it was dropped more than 100 px above
			// the card area, it is the local player's turn and no ding-shen animation is running.
			if (!_room.SelfPlayer.ForbiddenCards.Contains(_dragView.CardItem) &&
				_agent.y < _selfPlayerView._area_cards.y - 100 &&
				_room.CurrenOutCardSeat == _room.SelfPlayer.Seat &&
				!_dingshenIng)
			{
				OutCard(_dragView.CardItem);
			}
			else
			{
				int oldCol = _dragView.Column;

				float centerX = _selfPlayerView._area_cards.x + 40;
				// Rounds to the nearest column: with the card area at x 0 and a drop at x 200,
				// floor((200-40+43)/86) = 2.
				int col = Mathf.FloorToInt((_agent.x - centerX + 43f) / 86f);
				col = Mathf.Max(0, col);

				int[] cols = new int[9];

				col = Mathf.Min(8, col);
				// Clamping to _maxCol allows a drop one column past the last occupied one, which
				// opens a new column.
				col = Mathf.Min(_maxCol, col);

				//排除2个判断条件
				//1:滑动在同一列不理
				//2:如果滑动结束后同列的牌为1 说明需要2个判断
				//<1>滑动的牌是单独一列则在滑动的结果上减1
				//<2>之前存在的滑动列结果 >oldCol  减一
				if (col != oldCol)
				{
					for (int i = 0; i < _carViewList.Count; i++)
					{
						CardView view = _carViewList[i];
						cols[view.Column]++;
					}

					// A column holds at most three cards, and the moved card goes on top at row
					// count.
					if (cols[col] < 3)
					{
						_layoutUnchanged = false;
						_dragView.NewColnum = col;
						_dragView.NewRow = cols[col];

						cols[oldCol]--;
						cols[col]++;

						if (cols[col] == 1)//新列
						{
							_maxCol++;
						}
						// When the old column empties and is not the last, columns to its right
						// shift left; a rightward move first commits its target, e.g. from column
						// 1 to 3 with four columns the card ends in column 2.
						if (cols[oldCol] <= 0)//老列
						{
							_maxCol--;
							if (oldCol < _maxCol)
							{

								if (col > oldCol)
								{
									_dragView.Column = _dragView.NewColnum;
									_dragView.Row = _dragView.NewRow;
								}

								for (int i = 0; i < _carViewList.Count; i++)
								{
									CardView view = _carViewList[i];
									//调整老列
									if (view.Column > oldCol)
									{
										view.NewColnum = view.Column - 1;
									}
								}
							}
						}
						else
						{
							//调整老列
							for (int i = 0; i < _carViewList.Count; i++)
							{
								CardView view = _carViewList[i];
								if (view.Column == oldCol && view.Row > _dragView.Row)
								{
									view.NewRow = view.Row - 1;
								}
							}
						}
					}
				}
				// Without an accepted move, _layoutUnchanged stays true and backCard snaps the
				// card back.
				backCard(false);
			}
		}

		/// <summary>
		/// isRemove drops the played card; otherwise the dragged card returns or every card moves
		/// to its new column and row, with all moves tweened together over 0.15 s.
		/// </summary>
		private void backCard(bool isRemove)
		{
			List<CardView> _twList = new List<CardView>();
			if (isRemove)
			{
				_agent.RemoveFromParent();
			}

			if (_layoutUnchanged)
			{
				// Unchanged layout: only the dragged card tweens from where it was dropped back to
				// its slot.
				_dragView.StartPostion = _agent.xy;
				_dragView.ChangePostion = _dragView.GetPosition() - _agent.xy;
				GComponent ctn = _group.GetChildAt(_dragView.Column).asCom;
				ctn.AddChildAt(_agent, ctn.numChildren - _dragView.Row);

				_twList.Add(_dragView);
			}
			else
			{
				for (int i = 0; i < 9; i++)
				{
					_group.GetChildAt(i).asCom.RemoveChildren();
				}

				for (int i = 0; i < _carViewList.Count; i++)
				{
					CardView cardview = _carViewList[i];
					if (cardview.Column != cardview.NewColnum || cardview.Row != cardview.NewRow)
					{
						Vector2 pos = cardview.GetPosition(cardview.NewColnum, cardview.NewRow);
						cardview.StartPostion = cardview.Card.xy;
						cardview.ChangePostion = pos - cardview.StartPostion;
						_twList.Add(cardview);
					}


					GComponent colctn = _group.GetChildAt(cardview.NewColnum).asCom;
					colctn.AddChild(cardview.Card);
				}

				for (int i = 0; i < _carViewList.Count; i++)
				{
					CardView view = _carViewList[i];
					GComponent container = _group.GetChildAt(view.NewColnum).asCom;
					container.SetChildIndex(view.Card, Mathf.Max(container.numChildren - 1 - view.NewRow, 0));

					// Commits the new column and row only after every card has been placed, so the
					// comparison above uses the old values.
					view.Column = view.NewColnum;
					view.Row = view.NewRow;
				}
			}

			DOVirtual.Float(0f, 1f, 0.15f, (float value) =>
			{
				for (int i = 0; i < _twList.Count; i++)
				{
					_twList[i].Card.xy = _twList[i].StartPostion + _twList[i].ChangePostion * value;
				}
			}).SetEase(Ease.OutQuad);
		}

		void UpdateRoomInfo()
		{
		}

		/// <summary>
		/// Maps a 1-based seat to a screen slot with the local player at 0; e.g. four seats with
		/// the local player in seat 3 map seats 3, 4, 1, 2 to 0, 1, 2, 3.
		/// </summary>
		private int GetPos(int seat)
		{
			int self_seat = _room.SelfPlayer.Seat;
			int pos = seat - (self_seat - 1);
			if (pos <= 0)
			{
				pos = pos + DataManager.CurrenRoom.PeopleNum;
			}
			return pos - 1;
		}
	}
}
