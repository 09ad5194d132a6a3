/*
 * String constants for four area orders, plus the hu-hand kinds for two game variants.
 */
namespace PHZ
{
    /// <summary>
    /// The constants are compile-time strings, so callers compare them with ordinary string
    /// equality.
    /// </summary>
    public static class AreaOderType
    {
        public const string left_right = "left_right";
        public const string right_left = "right_left";
        public const string up_down = "up_down";
        public const string down_up = "down_up";
    }

    /// <summary>
    /// Numbered from 1, so zero matches no hand. HUANGZHUANG, at 15, follows all the scoring hands.
    /// </summary>
    internal enum ePHZHuType
    {
        TIANHU = 1,         //,天胡
        DITU = 2,           //,地胡
        XIAOQIDUI = 3,      //,小七对
        SHUANGLONG = 4,     //,双龙
        WUFU = 5,           //,五福
        TILONGLIANHU = 6,   //,踢龙连胡
        PAOQILIANHU = 7,   //,跑七连胡
        SIQINGLIANHU = 8,   //,四清连胡
        SANDALIANHU = 9,    //,三打连胡
        PENGHU = 10,         //,碰胡
        SAOSANDALIANHU = 11,  //,臊三打连胡
        SAOSIQINGLIANHU = 12,  //,臊四清连胡
        PINGHU = 13,         //,平胡
        SAOHU = 14,          //,臊胡
        HUANGZHUANG = 15,
    }

    /// <summary>
    /// Also numbered from 1. huangzhuang, at 16, comes after the scoring hands, as in ePHZHuType.
    /// The members after it are the result view's 名堂 and 封顶 marks, which the protocol has no value for.
    /// </summary>
    public enum eWHZHuType
    {
        jiudui = 1,     //	小七对
        xiangxiangxu = 2, //		湘湘胡
        heihu = 3,            //hei		黑胡
        honghu = 4,        //		红胡
        yidianhong = 5,    //		一点红
        quanpenghu = 6,    //		全碰胡
        waifei = 7,    //		歪飞
        pengfei = 8,    //		碰飞
        tianhu = 9,    //		天胡
        dihu = 10,    //		地胡
        yijuhong = 11,       //	一句红
        liangjuhong = 12,       //	两句红
        yijuhongyidianhong = 13,       //	一句红一点红
        daidihu = 14,       //	戴底胡
        pinghu = 15,      //		平胡	

        huangzhuang = 16,  //		荒庄
        MSMTFRONT = 17,
        MSMTCENTER = 18,
        MSMTBEHIND = 19,
        MSMTCLOSED = 20,
        HUFD = 21,
    }
}
