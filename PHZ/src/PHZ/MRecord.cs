/*
 * Holds battle records: an MRecord has one main MBattle, its child battles and round results keyed
 * by string. Each MBattle lists a score per player.
 */
using System.Collections.Generic;

namespace PHZ
{
    /// <summary>
    /// 大战绩
    /// </summary>
    public class MRecord
    {
        public MBattle Battle;

        public List<MBattle> ChildList = new List<MBattle>();

        /// <summary>
        /// Round results keyed by string id.
        /// </summary>
        public Dictionary<string, RoomResult> ResultMap = new Dictionary<string, RoomResult>();

    }

    public class MBattle
    {
        public string Id { get; set; }
        public int RoomID { get; set; }
        public string Time { get; set; }
        public int Round { get; set; }

        public List<MPlayerScore> PlayerList = new List<MPlayerScore>();
    }

    public class MPlayerScore
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Score { get; set; }
    }
}
