/*
 * Pairs a seat with a huxi score for per-seat score lists.
 */
namespace PHZ
{
    /// <summary>
    /// 胡息数据
    /// </summary>
    public class HuxiData
    {
        public int Seat { get; set; }
        public int Score { get; set; }
    }
}
