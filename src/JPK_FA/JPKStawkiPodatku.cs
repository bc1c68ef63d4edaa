namespace JPK_FA
{
    /// <summary>
    /// Ogólne wartości dotyczące podanych stawek podatku
    /// </summary>
    public class JPKStawkiPodatku
    {
        /// <summary>
        /// Rates are fractions, not percentages: 0.23 applied to 100.00 gives 23.00.
        /// </summary>
        public decimal Stawka1 { get; set; } = 0.23m;

        public decimal Stawka2 { get; set; } = 0.08m;

        public decimal Stawka3 { get; set; } = 0.05m;

        public decimal Stawka4 { get; set; } = 0.00m;

        public decimal Stawka5 { get; set; } = 0.00m;
    }
}
