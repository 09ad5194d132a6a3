/*
 * A lobby screen that lists game records newest first and, for a chosen record, a second list of
 * its rounds. Clicking a record shows its ChildList when that is filled. Otherwise it requests the
 * rounds from BoddyController behind a modal wait and sorts them oldest first. Controller c1
 * switches between the two lists. Close first steps back from the rounds to the records and
 * disposes the view only on a second call. Both item resources are backed by the nested Item class
 * through package extensions.
 */
using System.Collections.Generic;
using FairyGUI;
using FairyGUI.Utils;

namespace PHZ
{
    public class RecordView
    {
        private GComponent _view;
        private GList _lt_plist;
        private GList _lt_plist1;

        private string _itemurl1;
        private string _itemurl2;
        private Controller _ctr_c1;
        private List<MRecord> _list;
        private bool _battleListShown;

        public RecordView(List<MRecord> list)
        {
            // Sorts the caller's list in place; negating the comparison puts the latest Time
            // first.
            list.Sort((x, y) =>
            {
                return -x.Battle.Time.CompareTo(y.Battle.Time);

            });
            _list = list;
            _view = UIPackage.CreateObject("Lobby", "Record").asCom;
            var _bg = ViewUtil.LoadBg("lobbybg",_view);

            GButton back = _view.GetChild("btn_back").asButton;
            back.onClick.Add(Close);

            _lt_plist = _view.GetChild("lt_plist").asList;
            _lt_plist1 = _view.GetChild("lt_plist1").asList;


            _itemurl1 = UIPackage.GetItemURL("Lobby", "Record_Item1");
            _itemurl2 = UIPackage.GetItemURL("Lobby", "Record_Item2");
            // The extensions must be registered before AddItemFromPool so that pooled items are
            // created as Item, the cast used below and in the click handlers.
            UIObjectFactory.SetPackageItemExtension(_itemurl1, typeof(Item));
            UIObjectFactory.SetPackageItemExtension(_itemurl2, typeof(Item));


            for (int i = 0; i < list.Count; i++)
            {
                Item _item = (Item)_lt_plist.AddItemFromPool();
                // Positions shown in the list start at 1.
                _item.FillData(list[i], list[i].Battle, i + 1);
            }

            
            _lt_plist.onClickItem.Add(OnClickItem1);

            _ctr_c1 = _view.GetController("c1");
        }

     

        private void OnClickItem1(EventContext context)
        {
            MRecord r = ((Item)context.data)._record;
            // Records that already hold child rounds are shown directly, with no request.
            if (r.ChildList.Count > 0)
            {
                __FillRoomResultList(r, r.ChildList);
                return;
            }
            GRoot.inst.ShowModalWait();
            var boddy = ControllerManager.GetController<BoddyController>();
            boddy.RequestBattleDetail(r, (List<MBattle> battles) =>
            {
                GRoot.inst.CloseModalWait();
                // The modal wait is closed before the null check, so a null result simply leaves
                // the record list showing.
                if (battles == null) return;
                battles.Sort((x, y) =>
                {
                    return x.Time.CompareTo(y.Time);
                });
                __FillRoomResultList(r, battles);
            });

        }


        private void __FillRoomResultList(MRecord r, List<MBattle> battles)
        {
            // Returns the previous rounds to the pool before refilling, so repeated clicks do not
            // pile up items.
            _lt_plist1.RemoveChildrenToPool();
            _battleListShown = true;
            _ctr_c1.selectedIndex = 1;

            for (int i = 0; i < battles.Count; i++)
            {
                Item _item = (Item)_lt_plist1.AddItemFromPool();
                _item.FillData(r, battles[i], i + 1, true);
            }
        }

        public void Show()
        {
            GameApplication.Instance.AddChild(_view);
        }


        public void Close()
        {
            // Back first leaves the rounds list; only a second press disposes the screen.
            if (_battleListShown)
            {
                _battleListShown = false;
                _ctr_c1.selectedIndex = 0;
                return;
            }
            _lt_plist.Dispose();
            _view.Dispose();
        }

        /// <summary>
        /// A list item for one battle: up to four player slots, a position or id, a time and an
        /// optional room id.
        /// </summary>
        public class Item : GButton
        {
            private GTextField _tex_index;
            private GTextField _tex_roomid;
            private GTextField _tex_time;
            public MBattle _battle;

            public Item()
            {
                
            }

            public override void ConstructFromXML(XML cxml)
            {
                base.ConstructFromXML(cxml);

                _tex_index = GetChild("tex_index").asTextField;
                GObject tex_roomid = GetChild("tex_roomid");
                // tex_roomid is optional in the item layout, so _tex_roomid may stay null and is
                // checked before use.
                if (tex_roomid != null)
                {
                    _tex_roomid = tex_roomid.asTextField;
                    
                }

                _tex_time = GetChild("tex_time").asTextField;
            }

            public MRecord _record;
            public void FillData(MRecord r, MBattle b, int index, bool look=false)
            {
                this._battle = b;
                _record = r;
                // look is set for round items. Their btn_look opens the battle result, taken from
                // ResultMap when cached and requested from BoddyController otherwise.
                if(look)
                {
                    GButton look1 = GetChild("btn_look").asButton;
                    look1.onClick.Add((context) =>
                    {
                        RoomResult _rr = null;
                        r.ResultMap.TryGetValue(_battle.Id, out _rr);
                        if (_rr == null) // 异步取,
                        {
                            GRoot.inst.ShowModalWait();
                            var boddy = ControllerManager.GetController<BoddyController>();
                            boddy.RequestBattleResultDetail(r, _battle.Id, (RoomResult _r) =>
                            {
                                GRoot.inst.CloseModalWait();
                                // A null result closes the wait and opens nothing.
                                if (_r == null) return;
                                new BattleResultView(_r, true);
                            });
                        }
                        else
                        {
                            new BattleResultView(_rr, true);
                        }
                    });
                }
                

                // All four player slots are hidden first and then one is shown per player, so a
                // battle can show at most four players.
                for (int i = 0; i < 4; i++)
                {
                    GetChild("pi_" + (i + 1)).visible = false;
                }

                for (int i = 0; i < b.PlayerList.Count; i++)
                {
                    GComponent p = GetChild("pi_" + (i + 1)).asCom;
                    p.visible = true;
                    p.GetChild("tex_name").asTextField.text = b.PlayerList[i].Name;
                    p.GetChild("tex_num").asTextField.text = b.PlayerList[i].Score + "";
                }
                // An index of -1 shows the battle id instead of a position.
                _tex_index.text = index != -1 ? index.ToString() : b.Id + "";
                if (_tex_roomid != null)
                {
                    _tex_roomid.text = b.RoomID + "";
                }


                _tex_time.text = b.Time;
            }
        }
    }
}
