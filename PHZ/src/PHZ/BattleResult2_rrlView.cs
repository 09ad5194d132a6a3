/*
 * Shows a second scoring panel for the winning player, opened by the details button of
 * BattleResultView. The constructor first fills a table of hu-type labels, whose text depends on
 * the game type at that moment. It then creates the panel, adds it to GRoot and writes the room
 * info. For the player whose seat matches HuData.Seat it fills item1 and the breakdown text.
 * getFan and getMingTang read _result.HuData.whzHuType. They are called only inside the
 * HuData-not-null branch.
 */
using System.Collections.Generic;
using GALRALIX.Core;
using FairyGUI;
using Proto.WHZGame;
using Debugger = GALRALIX.Core.Debugger;
namespace PHZ {
	/*
	 *  绕弯子结算界面  */
	public class BattleResult2_rrlView {
		private GComponent _view;
		private RoomResult _result;

		/// <summary>
		/// Maps each hu type to the label shown when the win includes that type. Types missing from
		/// the win get the zero label from getFan.
		/// </summary>
		private Dictionary<eWHZHuType, string> whzHuTypeFan = new Dictionary<eWHZHuType, string> ();

		/* 结算界面 */
		public BattleResult2_rrlView (RoomResult result) {
			// WanHuZi labels count in 翻. Any other game type gets the 须 labels.
			whzHuTypeFan [eWHZHuType.xiangxiangxu] = ControllerManager.GType == GameType.WanHuZi ? "2翻" : "50须";
			whzHuTypeFan [eWHZHuType.heihu] = ControllerManager.GType == GameType.WanHuZi ? "3翻" : "100须";
			whzHuTypeFan [eWHZHuType.HUFD] = ControllerManager.GType == GameType.WanHuZi ? "封顶" : "200须";
			whzHuTypeFan [eWHZHuType.yidianhong] = ControllerManager.GType == GameType.WanHuZi ? "2翻" : "50须";
			whzHuTypeFan [eWHZHuType.quanpenghu] = ControllerManager.GType == GameType.WanHuZi ? "3翻" : "100须";
			whzHuTypeFan [eWHZHuType.tianhu] = ControllerManager.GType == GameType.WanHuZi ? "2翻" : "50须";
			// The four MSMT types, dihu and jiudui get the same label in every game type.
			whzHuTypeFan [eWHZHuType.MSMTFRONT] = "1翻";
			whzHuTypeFan [eWHZHuType.MSMTCENTER] = "1翻";
			whzHuTypeFan [eWHZHuType.MSMTBEHIND] = "1翻";
			whzHuTypeFan [eWHZHuType.MSMTCLOSED] = "1翻";
			whzHuTypeFan [eWHZHuType.dihu] = "50须";
			whzHuTypeFan [eWHZHuType.jiudui] = "100须";


 			// Must be set before the loop, because getFan and getMingTang read _result.
 			_result = result;
			this._view = UIPackage.CreateObject ("Common", "BattleResult2_rrl").asCom;
			this._view.SetSize (GRoot.inst.width, GRoot.inst.height);
			GRoot.inst.AddChild (this._view);
			this._view.GetChild ("n1").visible =  false;;
			GTextField _tex_roominfo = this._view.GetChild ("tex_roominfo").asTextField;
			_tex_roominfo.text = string.Format ("{0}/{1}局 游戏号:{2}", result.CurrenRound, result.ToalRound, result.RoomID);

			GButton _btn_close = this._view.GetChild ("btn_close").asButton;
			// Closing disposes only this panel. The BattleResultView underneath stays.
			_btn_close.onClick.Add (() => {
				_view.Dispose ();
			});


			for (int i = 1; i <= result.PlayerList.Count; i++) {
				Player player = result.PlayerList [i - 1];
				HuCardData hudata = result.HuData;
				// Only the winning seat fills item1 and the breakdown. Every other player only
				// reaches the txt5 check below.
				if (hudata != null && player.Seat == hudata.Seat) { // 胡牌的玩家
					BattleResultView.ItemView item = (BattleResultView.ItemView)this._view.GetChild ("item1");
					item.visible = true;
					GButton _btn_head = item.GetChild ("btn_head").asButton;
					Controller zhuang_ctr = _btn_head.GetController ("zhuang");
					if (result.BankerSeat == player.Seat) {
						zhuang_ctr.selectedIndex = 1;
					}
					item.FillData (player, hudata);
					item.GetChild ("tex_hu").visible = false;
					item.GetChild ("n8").visible = false;
					// A null NeiYuan or WaiYuan list counts as 0. Each NeiYuan entry is shown as 2
					// 翻, so 3 entries display "内圆:6翻".
					var neiCount = player.NeiYuan == null ? 0 : player.NeiYuan.Count;
					var waicount = player.WaiYuan == null ? 0 : player.WaiYuan.Count;
					if(ControllerManager.GType == GameType.WanHuZi) {
                        this._view.GetChild("txt6").text = "";
						this._view.GetChild("txt2").text = string.Format("神邀:{0}翻  火:{1}翻  内圆:{2}翻  外圆:{3}翻\n项项须:{4}  黑胡:{5}  点胡{6}  名堂:{7}\n全碰胡:{8}  天胡:{9}  海底胡:{10}",
							player.ShenCount, player.HuoCount, neiCount * 2, waicount, getFan (eWHZHuType.xiangxiangxu), getFan (eWHZHuType.heihu), getFan (eWHZHuType.yidianhong), getMingTang(), getFan (eWHZHuType.quanpenghu), getFan (eWHZHuType.tianhu), getFan (eWHZHuType.MSMTCLOSED));
					}else if(ControllerManager.GType == GameType.LX_WanHuZi) {
						this._view.GetChild("txt6").text = "温馨提示:封顶为200须";
						this._view.GetChild("txt2").text = string.Format("神邀:{0}翻  火:{1}翻  内圆:{2}翻  外圆:{3}翻\n项项须:{4}  黑胡:{5}  一点红:{6}  全碰胡:{7}\n天胡:{8}   地胡:{9}   九对:{10}",
							player.ShenCount, player.HuoCount, neiCount * 2, waicount, getFan (eWHZHuType.xiangxiangxu), getFan (eWHZHuType.heihu), getFan (eWHZHuType.yidianhong), getFan (eWHZHuType.quanpenghu), getFan (eWHZHuType.tianhu), getFan (eWHZHuType.dihu), getFan (eWHZHuType.jiudui));
					}
					// When Beishu is 10000, the room's fengding option is shown instead of the raw
					// number.
					if(result.HuData != null) {
						this._view.GetChild ("txt3").text = result.HuData.Difen.ToString ();
						this._view.GetChild ("txt4").text = result.HuData.Beishu != 10000 ? result.HuData.Beishu.ToString () :  DataManager.CurrenRoom.whzOption.fengding.ToString();
					}
				}
				// txt5 always shows the local user's current huxi, whether or not that user won.
				if(player.SelfUser.Id == DataManager.SelfUser.Id) {
					this._view.GetChild ("txt5").text = player.CurrenHuxi.ToString ();
				}
			}
		}

		/// <summary>
		/// Scans HuData.whzHuType for the type and returns its table label on a match. Otherwise it
		/// returns "0翻" for WanHuZi and "0须" for other types. HuData must be non-null.
		/// </summary>
		private string getFan(eWHZHuType type) {
			for (int i = 0; i < _result.HuData.whzHuType.Count;i++) {
				if(_result.HuData.whzHuType[i] == type) {
					return whzHuTypeFan[type];
				}
			}
			return ControllerManager.GType == GameType.WanHuZi ? "0翻" : "0须";
		}


		/// <summary>
		/// Returns "1翻" if any of MSMTFRONT, MSMTCENTER or MSMTBEHIND is present. MSMTCLOSED is not
		/// counted here; the WanHuZi text shows it separately through getFan.
		/// </summary>
		private string getMingTang() {
			for (int i = 0; i < _result.HuData.whzHuType.Count;i++) {
				if(_result.HuData.whzHuType[i] == eWHZHuType.MSMTFRONT || _result.HuData.whzHuType[i] == eWHZHuType.MSMTCENTER
					|| _result.HuData.whzHuType[i] == eWHZHuType.MSMTBEHIND) {
					return "1翻";
				}
			}
			return "0翻";
		}

	}
}
