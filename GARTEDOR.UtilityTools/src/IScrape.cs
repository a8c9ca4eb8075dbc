namespace GARTEDOR.UtilityTools {
    /// <summary>
    /// Class to handle scraping interests.
    /// </summary>
    public interface IScrape {
        /// <summary>
        /// Returns the name of the scraper
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Process the scraper against a monthly rate.  The purpose is to eventually break the rates into
        /// daily amounts for calculation.
        /// </summary>
        double ScrapeAmount(double amount);
    }
}
