/*
 * Amount rounding rules, each an IScrape with a display Name and a ScrapeAmount mapping a double
 * to a double. The rounding variants round half away from zero at a fixed number of decimals, the
 * truncating variants cut digits toward zero, and UnScrape returns the input unchanged.
 */
using System;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 四舍五入到分
    /// </summary>
    public class RoundCents : IScrape
    {
        public string Name { get { return "四舍五入到分"; } }

        public double ScrapeAmount(double amount)
        {
            // Going through decimal keeps the midpoint exact: 2.345 becomes 2.345m and rounds to
            // 2.35; NaN, infinities or values beyond decimal's range make the cast throw
            // OverflowException.
            return (double)Math.Round((decimal)amount, 2, MidpointRounding.AwayFromZero);
        }
    }

    /// <summary>
    /// 四舍五入到角
    /// </summary>
    public class RoundJiao : IScrape
    {
        public string Name { get { return "四舍五入到角"; } }

        public double ScrapeAmount(double amount)
        {
            return (double)Math.Round((decimal)amount, 1, MidpointRounding.AwayFromZero);
        }
    }

    /// <summary>
    /// 四舍五入到元
    /// </summary>
    public class RoundYuan : IScrape
    {
        public string Name { get { return "四舍五入到元"; } }

        public double ScrapeAmount(double amount)
        {
            return (double)Math.Round((decimal)amount, 0, MidpointRounding.AwayFromZero);
        }
    }

    /// <summary>
    /// 抹分：舍去分，保留到角
    /// </summary>
    public class ScrapeFen : IScrape
    {
        public string Name { get { return "抹分"; } }

        public double ScrapeAmount(double amount)
        {
            // Scaling by 10 before truncating drops the fen digit: 12.37 gives 123.7, then 123,
            // then 12.3; negatives cut toward zero, so -12.37 gives -12.3.
            return (double)(Math.Truncate((decimal)amount * 10) / 10);
        }
    }

    /// <summary>
    /// 抹角：舍去角和分，保留到元
    /// </summary>
    public class ScrapeJiao : IScrape
    {
        public string Name { get { return "抹角"; } }

        public double ScrapeAmount(double amount)
        {
            return (double)Math.Truncate((decimal)amount);
        }
    }

    /// <summary>
    /// 不抹零
    /// </summary>
    public class UnScrape : IScrape
    {
        public string Name { get { return "不抹零"; } }

        public double ScrapeAmount(double amount)
        {
            return amount;
        }
    }
}
