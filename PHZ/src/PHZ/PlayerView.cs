/*
 * A FairyGUI component for one seat at the card table. ConstructFromXML binds its named children
 * and controllers, and SetPlayer then shows a Player's name, readiness, owner, banker, offline and
 * score state. Layout rules for discards and melds come from JSON stored in the text of the
 * area_mask child, parsed into mask_data. Discards are laid out as a grid in area_chupai and melds
 * as vertical stacks in area_cp. Tweens fly the just-played card (_outPai) into its discard slot
 * and move coins between seats. SetMainView must run before the coin and voice effects, because
 * they start coroutines on that view.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using GALRALIX.Core;
using FairyGUI;
using FairyGUI.Utils;
using MiniJSON;
using UnityEngine;
#pragma warning disable 0649

namespace PHZ
{
    public class PlayerView : GComponent
    {
        private GTextField _tex_player_name;
        private GTextField _tex_toalhu;
        private GTextField _tex_curhu;

        private Controller _ctr_read;
        private Controller _ctr_offline;
        private Controller _ctr_zhuang;
        private Controller _ctr_room_owner;

        public Controller _ctr_wufu;

        private GButton _btn_head;

        private GLoader _biaoqing;//表情

        public GObject _area_cards; //吃/放子/提/偎/碰 麻将旋转区域

        //出牌
        public GComponent _area_chupai;
        public GComponent _area_cp;

        public GObject _mask_liangpai; //出牌出发点

        private GImage _yuyin;//语音


        private MainView _mainView;

        private GComponent _com_jbgroup;

        /// <summary>
        /// Parsed from area_mask's text. The code reads area_chupai as a table with put, multi_put
        /// and num, and area_cp as a direction string.
        /// </summary>
        public Hashtable mask_data;

        private Player _player;

        /// <summary>
        /// The card currently shown as just played. SetOut_TakePai disposes the previous one
        /// whenever it is replaced.
        /// </summary>
        private GObject _outPai;//出牌容器//出牌预制


        public override void ConstructFromXML(XML cxml)
        {
            base.ConstructFromXML(cxml);

            _tex_player_name = GetChild("tex_player_name").asTextField;
            _tex_toalhu = GetChild("tex_toalhu").asTextField;
            _tex_curhu = GetChild("tex_curhu").asTextField;
            _ctr_read = GetController("read");
            _ctr_offline = GetController("offline");

            _btn_head = GetChild("btn_head").asButton;

            _ctr_zhuang = _btn_head.GetController("zhuang");
            _ctr_room_owner = GetController("room_owner");
            _area_cards = GetChild("area_cards");
            _area_chupai = GetChild("area_chupai").asCom;
            _area_cp = GetChild("area_cp").asCom;

            _yuyin = GetChild("yuyin").asImage;
            _mask_liangpai = GetChild("mask_liangpai");

            _biaoqing = GetChild("biaoqing").asLoader;
            GTextField data = GetChild("area_mask").asTextField;
            // The later (int)(long) casts expect num to arrive from this parse as a boxed long.
            mask_data = Json.Deserialize(data.text) as Hashtable;

            _ctr_wufu = GetController("wufu");
        }


        //view
        public void SetMainView(MainView view)
        {
            _mainView = view;
            // com_jbgroup is optional in the current view; when it is missing, _com_jbgroup stays
            // null and GetJinbi does nothing.
            GObject jb = view.CurrenView.GetChild("com_jbgroup");
            if (jb != null) _com_jbgroup = jb.asCom;
        }

        //坏牌架子
        public void FillBadCard(Player p)
        {
            // put orders cards within a row, multi_put orders the rows, and num is the number of
            // cards per row.
            var area = mask_data["area_chupai"] as Hashtable;
            var oder = (string)area["put"];
            var oder1 = (string)area["multi_put"];
            var num = (int)(long)area["num"];

            var list = p.BadCardList;
            // Removing from the last child backwards keeps the remaining indices stable while the
            // area is cleared.
            for (int i = _area_chupai.numChildren - 1; i >= 0; i--)
            {
                _area_chupai.RemoveChildAt(i);
            }

            for (int i = 0; i < list.Count; i++)
            {
                GObject card = UIPackage.CreateObject("Card", "s_card" + list[i]);
                // Example: with num 6, card 8 gets iy 1 and ix 2, so it lands in row 1, column 2.
                // ix is placed along put and iy along multi_put.
                int iy = i / num;
                int ix = i % num;
                __CardPos(card, _area_chupai, oder, ix);
                __CardPos(card, _area_chupai, oder1, iy);
                _area_chupai.AddChild(card);
            }
        }

        //出牌区/放子牌
        private void FillChupaiAndCp(Player p)
        {
            //坏牌架子
            var area = mask_data["area_chupai"] as Hashtable;
            // Used by SetPlayer when begin is set, to rebuild the discards and melds from the
            // player's stored lists; the discard part matches FillBadCard.
            var oder = (string)area["put"];
            var oder1 = (string)area["multi_put"];
            var num = (int)(long)area["num"];

            var list = p.BadCardList;
            for (int i = _area_chupai.numChildren - 1; i >= 0; i--)
            {
                _area_chupai.RemoveChildAt(i);
            }

            for (int i = 0; i < list.Count; i++)
            {
                GObject card = UIPackage.CreateObject("Card", "s_card" + list[i]);
                int iy = i / num;
                int ix = i % num;
                __CardPos(card, _area_chupai, oder, ix);
                __CardPos(card, _area_chupai, oder1, iy);
                _area_chupai.AddChild(card);
            }


            //放子
            var fziList = p.FangziList;
            // Meld stacks are placed 37 units apart, counted from the left edge, or from the right
            // edge when area_cp is right_left; this section adds stacks to area_cp without
            // clearing it first.
            var oder2 = (string)mask_data["area_cp"];
            for (int i = 0; i < fziList.Count; i++)
            {
                FZWord item = fziList[i];
                float fatY = _area_cp.height - 36;
                int fatX = i * 37;
                // Example: for right_left with an area width of 400, stack 2 sits at 400 - 37 - 74
                // = 289.
                if (oder2 == "right_left")
                    fatX = (int)_area_cp.width - 37 - i * 37;
                GComponent fangzi = (GComponent)UIObjectFactory.NewObject("component");
                for (int j = 0; j < item.Cards.Count; j++)
                {
                    GObject card;
                    // Wei, Kan and Ti melds show card backs except for the last card. That card is
                    // face-up only for the local player's seat, or for every seat when the meld is
                    // a Wei in WanHuZi.
                    if (item.Type == WordType.Wei || item.Type == WordType.Kan || item.Type == WordType.Ti)
                    {
                        if (j == item.Cards.Count - 1 && (DataManager.CurrenRoom.SelfPlayer.Seat == p.Seat || (GameApplication.Instance.gameType==GameType.WanHuZi && item.Type == WordType.Wei)))
                        {
                            card = UIPackage.CreateObject("Card", "s_card" + item.Cards[j]);
                        }
                        else
                        {
                           
                            card = UIPackage.CreateObject("Card", "card_black_small");
                        }
                    }
                    else
                    {
                        card = UIPackage.CreateObject("Card", "s_card" + item.Cards[j]);
                    }

                    card.x = fatX;
                    // Each card sits 36 units above the previous one, starting 36 up from the
                    // bottom of the area. Inserting at index 0 draws each later card behind the
                    // earlier ones.
                    card.SetXY(fatX, fatY - 36 * j);
                    card.touchable = false;
                    fangzi.AddChildAt(card, 0);
                }
                _area_cp.AddChild(fangzi);
            }
        }

        /// <summary>
        /// 坏牌/出牌区{每个牌偏移}
        /// </summary>
        /// <param name="card"></param>
        /// <param name="area"></param>
        /// <param name="oder"></param>
        /// <param name="index"></param>
        private void __CardPos(GObject card, GObject area, string oder, int index)
        {
            //横纵坐标分布方向
            switch (oder)
            {
                // Each call sets only one axis, so callers call it twice, once per direction; an
                // unknown order string leaves the card unchanged. The step is 37 horizontally and
                // 36 vertically.
                case "left_right":
                    card.x = index * 37;
                    break;
                case "up_down":
                    card.y = index * 36;
                    break;
                case "right_left":
                    // Example: with width 300 and index 2, x = 300 - 37 - 74 = 189.
                    card.x = area.width - 37 - (index * 37);
                    break;
                case "down_up":
                    card.y = area.height - 36 - (index * 36);
                    break;
            }
        }

        public void SetOut_TakePai(GObject o)
        {
            // Before the old played card is disposed, any discard that was hidden for it in
            // _badMap is shown. Passing null only clears the played card.
            if (_outPai != null)
            {
                GObject b;
                _badMap.TryGetValue(_outPai, out b);
                if (b != null)
                {
                    b.visible = true;
                    _badMap.Remove(_outPai);
                }
                _outPai.Dispose();
            }
            this._outPai = o;
        }

        /// <summary>
        /// Maps a played card to its discard slot in area_chupai. The slot stays hidden until the
        /// played card's fly-in finishes or the played card is replaced.
        /// </summary>
        private Dictionary<GObject, GObject> _badMap = new Dictionary<GObject, GObject>();

        //鼎神时删除出牌
        public void HideDingShen()
        {
            // Clearing through SetOut_TakePai also shows the played card's pending discard.
            if (_outPai != null)
            {
                SetOut_TakePai(null);
            }
        }

        /// <summary>
        /// 得到放子
        /// </summary>
        /// <param name="word"></param>
        /// <param name="index"></param>
        /// <param name="self"></param>
        /// <returns></returns>
        public GComponent GetFangzi(FZWord word, int index, bool self)
        {
            // Claiming a meld ends the display of the played card first.
            SetOut_TakePai(null);
            Vector2 systemXY = _mask_liangpai.xy;

            List<int> cards = word.Cards;
            WordType type = word.Type;
            GComponent fangzi = (GComponent)UIObjectFactory.NewObject("component");

            float fatY = _area_cp.height - 36;

            // The self flag takes the place of the seat check that FillChupaiAndCp uses to decide
            // whether the last card of a Wei, Kan or Ti is face-up.
            for (int j = 0; j < cards.Count; j++)
            {
                GObject card;
                if (type == WordType.Wei || type == WordType.Kan || type == WordType.Ti)
                {
                    if (j == cards.Count - 1 && (self || (GameApplication.Instance.gameType == GameType.WanHuZi && type == WordType.Wei)))
                    {
                        card = UIPackage.CreateObject("Card", "s_card" + cards[j]);
                    }
                    else
                    {
                        card = UIPackage.CreateObject("Card", "card_black_small");
                    }
                }
                else
                {
                    card = UIPackage.CreateObject("Card", "s_card" + cards[j]);

                }
                card.y = fatY - 36 * j;
                card.touchable = false;
                fangzi.AddChildAt(card, 0);


            }
            _area_cp.AddChild(fangzi);

            // The stack starts at the mask_liangpai position, offset by area_cp's position.
            Vector2 lp = systemXY - _area_cp.xy;
            fangzi.xy = lp;

            // The target x follows the same left_right or right_left rule as FillChupaiAndCp. The
            // stack also starts at three times its size, and within 0.8 seconds it both moves to y
            // 0 and scales back to 1, because the card y values already place it at the bottom.
            int fatX = index * 37;
            var oder2 = (string)mask_data["area_cp"];
            if (oder2 == "right_left")
                fatX = (int)_area_cp.width - 37 - index * 37;
            fangzi.scale = new Vector2(3, 3);
            fangzi.TweenMove(new Vector2(fatX, 0), .8f);
            fangzi.TweenScale(Vector2.one, .8f);
            return fangzi;
        }



        /// <summary>
        /// 发出去的牌//////////////////////////////////////////////////////////////////
        /// </summary>
        /// <param name="cardItem"></param>
        /// <param name="index"></param>
        public void GetBadCard(int cardItem, int index)
        {
            // The slot comes from the current child count, so discards must be added in play
            // order. Example: with num 6 and 7 existing children, the new card goes to row 1,
            // column 1.
            GObject badCard = UIPackage.CreateObject("Card", "s_card" + cardItem);

            var area = mask_data["area_chupai"] as Hashtable;
            var oder = (string)area["put"];
            var oder1 = (string)area["multi_put"];
            var num = (int)(long)area["num"];
            int cy = _area_chupai.numChildren / num;
            int cx = _area_chupai.numChildren % num;
            __CardPos(badCard, _area_chupai, oder, cx);
            __CardPos(badCard, _area_chupai, oder1, cy);
            _area_chupai.AddChild(badCard);

            // If a played card is showing, the new discard stays hidden while the played card
            // shrinks and flies into its slot over 0.5 seconds. SetOut_TakePai then disposes the
            // played card and shows the discard.
            if (_outPai != null)
            {
                GObject b;
                _badMap.TryGetValue(_outPai, out b);
                // Showing and removing any earlier entry for this played card first keeps Add from
                // throwing on a duplicate key.
                if (b != null)
                {
                    b.visible = true;
                    _badMap.Remove(_outPai);
                }

                _badMap.Add(_outPai, badCard);
                badCard.visible = false;
                _outPai.TweenScale(new Vector2(0.1f, 0.1f), 0.5f); //缩放
                // Gives area_chupai's origin in the played card's parent space; adding the
                // discard's local position gives the slot to fly to.
                Vector2 ve = _area_chupai.TransformPoint(Vector2.zero, _outPai.parent); //坐标换算
                ve += badCard.xy; //注意边距
                _outPai.TweenMove(ve, 0.5f).OnComplete(() =>
                {
                    SetOut_TakePai(null);
                });
            }
        }



        /// <summary>
        /// 得到跑子
        /// </summary>
        /// <param name="p"></param>
        /// <param name="cardItem"></param>
        /// <param name="info"></param>
        /// <param name="ti"></param>
        public void GetPaoCard(Player p, int cardItem, PlayerView info, bool ti)
        {
            // Finds the first meld whose first card matches. If none matches, index stays 0 and
            // the first stack is rebuilt.
            int index = 0;
            for (int i = 0; i < p.FangziList.Count; i++)
            {
                if (p.FangziList[i].Cards[0] == cardItem)
                {
                    index = i;
                    break;
                }
            }

            // Relies on the children of area_cp being in the same order as FangziList.
            GComponent obj = _area_cp.GetChildAt(index).asCom;
            obj.RemoveChildren();
            GObject card = null;
            float fat = 0f;
            // The stack is rebuilt as four cards. For a Ti the lower three are backs and only the
            // top card shows its face.
            for (int i = 0; i < 4; i++)
            {
                fat = _area_cp.height - 36 - 36 * i;
                if (ti && i < 3)
                {
                    card = UIPackage.CreateObject("Card", "card_black_small");
                }
                else
                {
                    card = UIPackage.CreateObject("Card", "s_card" + cardItem);
                }

                card.y = fat;
                card.touchable = false;
                obj.AddChildAt(card, 0);
            }

            // Only the top card is animated: it starts at the other view's mask_liangpai position
            // in the stack's space and moves to its slot in 0.5 seconds.
            Vector2 ve = info._mask_liangpai.TransformPoint(Vector2.zero, obj);
            card.xy = ve;
            card.TweenMove(new Vector2(0, fat), 0.5f);
        }



        /// <summary>
        /// 得到金币//飞金币
        /// </summary>
        /// <param name="num"></param>
        /// <param name="info"></param>
        public void GetJinbi(int num, PlayerView info)
        {
            // The effect is skipped when this view has no coin layer or there is no source seat.
            if (_com_jbgroup == null) return;
            if (info == null) return;
            _mainView.StartCoroutine(__RunCoin(num, info));
        }

        private IEnumerator __RunCoin(int num, PlayerView info)
        {
            List<GObject> coins = new List<GObject>();
            // The loop runs Mathf.Abs(num) times, so a negative amount still flies coins from
            // info's head to this head. A new coin starts every 0.03 seconds.
            for (int i = 0; i < Mathf.Abs(num); i++)
            {
                GObject coin = UIPackage.CreateObject("Game", "coin");
                _com_jbgroup.AddChild(coin);

                Vector2 xy1 = info._btn_head.TransformPoint(new Vector2(info._btn_head.width / 2, info._btn_head.height / 2), _com_jbgroup);
                Vector2 xy2 = _btn_head.TransformPoint(new Vector2(_btn_head.width / 2, _btn_head.height / 2), _com_jbgroup);

                coin.SetPivot(0.5f, 0.5f, true);
                coin.xy = xy1;
                coin.touchable = false;
                coin.TweenMove(xy2, .5f);
                coins.Add(coin);
                
                yield return new DSWaitForSeconds(0.03f);
            }
            // The extra 0.5 seconds lets the last coin's 0.5-second move finish before all the
            // coins are disposed together.
            yield return new DSWaitForSeconds(0.5f);
            foreach (GObject coin in coins)
            {
                coin.Dispose();
            }
        }

        /// <summary>
        /// 设置玩家信息
        /// </summary>
        /// <param name="player"></param>
        public void SetPlayer(Player player, bool begin = false)
        {
            _player = player;
            _tex_player_name.text = player.SelfUser.Nickname;
            // The ready mark is shown only while the room is in the Ready or PalyingWait state; in
            // every other state it is reset.
            if (DataManager.CurrenRoom.CurnrenState == StateType.Ready || DataManager.CurrenRoom.CurnrenState == StateType.PalyingWait)
            {
                _ctr_read.selectedIndex = player.Ready ? 1 : 0;
            }
            else
            {
                 _ctr_read.selectedIndex = 0;
            }
            // Seat 1 is shown as the room owner.
            _ctr_room_owner.selectedIndex = player.Seat == 1 ? 1 : 0;//房主
            // The offline mark is left unchanged for the local player.
            if (DataManager.CurrenRoom.SelfPlayer != player) //不是本地玩家
                _ctr_offline.selectedIndex = player.LineState == OnlineState.Offline ? 1 : 0;

            if (DataManager.CurrenRoom.BankerSeat == player.Seat) //庄

                _ctr_zhuang.selectedIndex = 1;
            else
                _ctr_zhuang.selectedIndex = 0;
            // When ZhongZhuangNum is above 1, state 2 replaces the banker mark, even for a seat
            // that is not the banker.
            if (player.ZhongZhuangNum > 1) //中庄
                _ctr_zhuang.selectedIndex = 2;

            UpdateHuxi();

            // Only when begin is set are the total score and the discard and meld areas filled
            // from the player's data.
            if (begin)
            {
                if (GameApplication.Instance.gameType == GameType.WanHuZi)
                {
                    _tex_toalhu.text = _player.ToalHuxi+"西";
                }
                else
                {
                    _tex_toalhu.text = _player.ToalHuxi+"胡";
                }
               
                //坏牌/放子赋值
                FillChupaiAndCp(player);
            }

            //头像
            ((HeadView)GetChild("btn_head")).SetUser(player.SelfUser, true);
        }

        public void UpdateHuxi()
        {
            // The unit suffix depends on the game type: WanHuZi uses 西 and the other games use 胡.
            if (GameApplication.Instance.gameType == GameType.WanHuZi)
            {
                _tex_curhu.text = _player.CurrenHuxi + "西";
            }
            else
            {
                _tex_curhu.text = _player.CurrenHuxi + "胡";
            }
        }

        public void SetBiaoqing (string url)
        {
            _biaoqing.icon = url;
         
            // The main view comes from ViewManager rather than _mainView, so this method does not
            // depend on SetMainView.
            ViewManager.GetView<MainView>(ViewManager.View_Main).StartCoroutine(WaitBiaoqing());

        }

        IEnumerator WaitBiaoqing ()
        {
            // Clears the expression icon after 2 seconds.
            yield return new DSWaitForSeconds(2f);
            _biaoqing.icon = null;
        }

        /// <summary>
        /// Shows the voice icon for 2 seconds through a coroutine on the main view.
        /// </summary>
        public void showYuyin()
        {
            _mainView.StartCoroutine(showYuyin(2f));
        }

        IEnumerator showYuyin(float t)
        {
            _yuyin.visible = true;
            yield return new DSWaitForSeconds(t);

            _yuyin.visible = false;
        }
    }
}
