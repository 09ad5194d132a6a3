/*
 * Builds the full-screen summary for a finished room from a RoomResult. Registering ItemView for
 * the Result_Item package item makes the four result_item children ItemView rows, and one row is
 * filled per player in list order. A second pass then switches the dp controller on for the seat
 * with the highest DiaoPaoNum and the dyj controller on for the seat with the highest ToalHuxi.
 * The close button disposes the component, and the share button calls
 * GameApplication.ShareScreenShot.
 */
using UnityEngine;
using FairyGUI;
using PHZ;

namespace PHZ
{
public class BattleResult1View
{
    private GComponent _view = null;

    public BattleResult1View(RoomResult result)
    {
        // This registration has to come before CreateObject so the children are built as ItemView;
        // the as-casts below depend on it.
        UIObjectFactory.SetPackageItemExtension(UIPackage.GetItemURL("Game", "Result_Item"), typeof(ItemView));
        _view = UIPackage.CreateObject("Game", "Room_Result").asCom;
        _view.SetSize(GRoot.inst.width, GRoot.inst.height);
        GRoot.inst.AddChild(_view);
		
		// Starting both maxima at 1 means a seat is marked only with a count of 2 or more, and on
		// a tie the first player reached keeps the mark. Example: DiaoPaoNum 1, 3, 3 marks the
		// second player. If nobody passes 1, the seat stays -1, which matches no player, so no
		// marker shows.
		int dianpaoSeat = -1;
		int dayingjiaSeat = -1;
		int maxDianpao = 1;
		int maxHuxi = 1;

        // All four rows start hidden; the loop below shows only the rows that get a player.
        for (int i = 1; i <= 4; i++)
        {
            _view.GetChild("result_item" + i).visible = false;
        }

        // With three players the first three rows are moved to new x positions; other counts keep
        // the built layout.
        if (result.PlayerList.Count == 3)
        {
            _view.GetChild("result_item1").x = 130;
            _view.GetChild("result_item2").x = 525;
            _view.GetChild("result_item3").x = 910;
        }

        for( int i = 1; i <= result.PlayerList.Count; i++ )
        {
            Player player = result.PlayerList[i - 1];

			if (player.DiaoPaoNum > maxDianpao) {
					maxDianpao = player.DiaoPaoNum;
					dianpaoSeat = player.Seat;
			}
			if (player.ToalHuxi > maxHuxi) {
					maxHuxi = player.ToalHuxi;
					dayingjiaSeat = player.Seat;
			}
			
            ItemView itemView = _view.GetChild("result_item"+i) as ItemView;
            itemView.visible = true;
            itemView.FillData(player);
        }
			// A second pass is needed because the leading seats are known only after every player
			// has been compared.
			for (int i = 1; i <= result.PlayerList.Count; i++) {
				Player player = result.PlayerList [i - 1];
				if (player.Seat == dianpaoSeat) {
					ItemView itemView = _view.GetChild ("result_item" + i) as ItemView;
					itemView._ctr_dp.selectedIndex=1;
				}
				if(player.Seat == dayingjiaSeat){
					ItemView itemView = _view.GetChild ("result_item" + i) as ItemView;
					itemView._ctr_dyj.selectedIndex=1;
				}
			}
        GObject close = _view.GetChild("btn_close");
        close.onClick.Add(() => {
            _view.Dispose();
        });
		//分享
        GObject fenxiang = _view.GetChild("btn_fengxiang");
		fenxiang.onClick.Add(() => {
			GameApplication.Instance.ShareScreenShot();
		});
    }

    /// <summary>
    /// FairyGUI creates this row through the package extension; ConstructFromXML binds the named
    /// children, and it must run before FillData can be used.
    /// </summary>
    class ItemView : GComponent
    {
        GTextField                  _tex_name;
        GTextField                  _tex_id;
        HeadView                    _btn_head;
        GTextField                  _tex_hunum;
        GTextField                  _tex_zhuangnum;
        GTextField                  _tex_paonum;
        GTextField                  _tex_xinum;

        GTextField                  _tex1;
        GTextField                  _tex2;
        GTextField                  _tex3;
        GTextField                  _tex4;
        Controller                  _ctr_cl;
		public Controller                  _ctr_dyj;
		public Controller                  _ctr_dp;

        public override void ConstructFromXML(FairyGUI.Utils.XML cxml)
        {
            base.ConstructFromXML(cxml);
            _tex_name = GetChild("tex_name").asTextField;
            _btn_head = (HeadView)GetChild("btn_head");
            _tex_id = GetChild("tex_id").asTextField;
            _tex_hunum = GetChild("tex_hunum").asTextField;
            _tex_zhuangnum = GetChild("tex_zhuangnum").asTextField;
            _tex_paonum = GetChild("tex_paonum").asTextField;
            _tex_xinum = GetChild("tex_xinum").asTextField;

            _tex1 = GetChild("tex1").asTextField;
            _tex2 = GetChild("tex2").asTextField;
            _tex3 = GetChild("tex3").asTextField;
            _tex4 = GetChild("tex4").asTextField;
            _ctr_cl = GetController("c1");
			_ctr_dp=GetController("dp");
			_ctr_dyj=GetController("dyj");
		}

        /// <summary>
        /// GameType PenHuZi and LiuHuZi show three count columns; other game types keep only the hu
        /// count and blank the other two labels and values. Controller c1 goes to index 1 for a
        /// negative ToalHuxi, so -20 gives 1 and 0 gives 0.
        /// </summary>
        public void FillData(Player player)
        {
            _btn_head.SetUser(player.SelfUser, false);
            _tex_name.text = player.SelfUser.Nickname;
            _tex_id.text = "ID:"+player.SelfUser.Id;
            if (ControllerManager.GType == GameType.PenHuZi || ControllerManager.GType == GameType.LiuHuZi)
            {
                _tex1.text = "胡牌次数";
                _tex2.text = "中庄次数";
                _tex3.text = "点炮次数";
                _tex_hunum.text = player.HuPaiNum.ToString();
                _tex_zhuangnum.text = player.ZhongZhuangNum.ToString();
                _tex_paonum.text = player.DiaoPaoNum.ToString();
            }
            else
            {
                _tex1.text = "胡牌次数";
                _tex2.text = string.Empty;
                _tex3.text = string.Empty;
                _tex_hunum.text = player.HuPaiNum.ToString();
                _tex_zhuangnum.text = string.Empty;
                _tex_paonum.text = string.Empty;
            }
            _tex_xinum.text = player.ToalHuxi.ToString();
            _ctr_cl.selectedIndex = player.ToalHuxi < 0 ? 1 : 0;
        }
    }
}
}
