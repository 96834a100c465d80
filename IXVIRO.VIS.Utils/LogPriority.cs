namespace IXVIRO.VIS.Utils
{
    /// <summary>
    /// Defines different log priority levels that can be used!
    /// </summary>
    public  class LogPriority
    {       
        #region Log priorities
        /// <summary>
        /// Ordered from 0 to 4; GetDefaultClassLogger gives every new entry Normal (2).
        /// </summary>
        public const int Lowest = 0;
        public const int Low = 1;       
        public const int Normal = 2;
        public const int High = 3;
        public const int Highest = 4;
        #endregion
    }
}
