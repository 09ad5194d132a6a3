/*
 * Static helpers that choose per-game resource folders. The game type's integer value indexes
 * GameType_Path, so the folder names and the enum must keep the same order. Backgrounds load from
 * the game folder plus /bg/ and the given name, and titles from the game folder plus the given
 * name, both through Resources.
 */
using FairyGUI;
using UnityEngine;
#pragma warning disable 0649

namespace PHZ
{
    public static class ViewUtil
    {
        /// <summary>
        /// 背景目录
        /// </summary>
        private const string BG_DIR = "/bg/";
        /// <summary>
        /// 游戏名称目录
        /// </summary>
        private const string TITLE_DIR = "/title/";

        /// <summary>
        /// Indexed by num - 1, so GetChineseNum accepts only 1 through 4.
        /// </summary>
        private static readonly string[] Num_Converted = new string[]
        {
            "一",
            "二",
            "三",
            "四"
        };
        private static readonly string[] GameType_Path =
        {
            "phz",
            "whz",
            "lx",
            "lfd"
        };
        public static readonly string[] GameName =
        {
            "永乐碰胡",
            "人人乐歪胡子",
            "龙翔歪胡子",
            "六福岛字牌"
        };
        /// <summary>
        /// 从resource 目录加载界面的背景图
        /// </summary>
        /// <param name="path"></param>
        /// <param name="root"></param>
        public static GImage LoadBg(string path, GComponent root)
        {
            string tempPath = GameType_Path[(int)GameApplication.Instance.gameType];
            var texture = Resources.Load<Texture2D>(tempPath + BG_DIR + path);
            NTexture tex = new NTexture(texture);
            GImage _bg = (GImage)UIObjectFactory.NewObject("image");
            _bg.texture = tex;
            // The pivot is the image center and is used as the anchor, so placing the image at
            // half the root's size centers it. Index 0 puts it behind all other children.
            _bg.SetPivot(0.5f, .5f, true);
            _bg.SetXY(root.width / 2, root.height / 2);
            root.AddChildAt(_bg, 0);
            return _bg;
        }


        /// <summary>
        /// 加载游戏标题
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static NTexture  LoadTitle(string path)
        {
            string tempPath = GameType_Path[(int) GameApplication.Instance.gameType];
            // Unlike LoadBg, titles are read directly from the game folder without a subfolder.
            var texture = Resources.Load<Texture2D>(tempPath + "/"+ path);
            return new NTexture(texture);
        }

        public static string GetGameType()
        {
            return GameType_Path[(int) GameApplication.Instance.gameType];
        }

        public static string GetChineseNum(int num)
        {
            return Num_Converted[num - 1];
        }
    }
}
