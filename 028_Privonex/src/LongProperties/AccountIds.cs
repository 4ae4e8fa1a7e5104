namespace LongProperties
{
    /// <summary>
    /// 식별자 쌍
    /// </summary>
    internal class AccountIds
    {
        /// <summary>
        /// 첫번째 식별자
        /// </summary>
        private long firstId;

        /// <summary>
        /// 두번째 식별자
        /// </summary>
        private long secondId;

        /// <summary>
        /// 첫번째 식별자 조회
        /// </summary>
        /// <returns>식별자</returns>
        internal long GetFirstId()
        {
            // Both ids are plain longs and start at zero until set; no check is made on values
            // passed in.
            return this.firstId;
        }

        /// <summary>
        /// 첫번째 식별자 설정
        /// </summary>
        /// <param name="value">식별자</param>
        internal void SetFirstId(long value)
        {
            this.firstId = value;
        }

        /// <summary>
        /// 두번째 식별자 조회
        /// </summary>
        /// <returns>식별자</returns>
        internal long GetSecondId()
        {
            return this.secondId;
        }

        /// <summary>
        /// 두번째 식별자 설정
        /// </summary>
        /// <param name="value">식별자</param>
        internal void SetSecondId(long value)
        {
            this.secondId = value;
        }
    }
}
