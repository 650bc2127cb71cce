using System;

using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    /// <summary>
    /// One service configuration row. Its fields are public, so Dapper can fill a row field by
    /// field after the parameterless constructor runs.
    /// </summary>
    public sealed class TableGameService
    {
        /// <summary>
        /// 서비스코드
        /// </summary>
        public int serviceCode;

        // 마켓 종류
        public int marketType;

        /// <summary>
        /// 서비스 상태
        /// </summary>
        public sbyte state;

        /// <summary>
        /// 시작 일시
        /// </summary>
        public DateTime startDate;

        /// <summary>
        /// 종료 일시
        /// </summary>
        public DateTime endDate;

        /// <summary>
        /// 앱의 Major 버전
        /// </summary>
        public byte appVersionMajor;

        /// <summary>
        /// 앱의 Minor 버전
        /// </summary>
        public byte appVersionMinor;

        /// <summary>
        /// 접속용 링크
        /// </summary>
        public string accessLinkLive;

        /// <summary>
        /// 접속용 링크
        /// </summary>
        public string accessLinkStage;

        /// <summary>
        /// 게임데이터 버전
        /// </summary>
        public int gameDataVersion;

        /// <summary>
        /// 게임데이터 파일 다운로드 링크
        /// </summary>
        public string gameDataLink;

        // Optional. 간혹 필드 바뀔 때 기본 생성자가 필요함.
        public TableGameService()
        {
        }

        /// <summary>
        /// The parameter order differs from the field order, with state after the dates. The
        /// DateTime arguments startDatetime and endDatetime fill startDate and endDate.
        /// </summary>
        public TableGameService(int serviceCode, int marketType, DateTime startDatetime, DateTime endDatetime, sbyte state,
            string startDate, string endDate, byte appVersionMajor, byte appVersionMinor, string accessLinkLive, string accessLinkStage,
            int gameDataVersion, string gameDataLink)
        {
            this.serviceCode = serviceCode;
            this.marketType = marketType;
            this.state = state;
            this.startDate = startDatetime;
            this.endDate = endDatetime;
            // Each version part is a byte and holds only 0 to 255. For example, version 1.12 is
            // stored as Major 1 and Minor 12.
            this.appVersionMajor = appVersionMajor;
            this.appVersionMinor = appVersionMinor;
            this.accessLinkLive = accessLinkLive;
            this.accessLinkStage = accessLinkStage;
            this.gameDataVersion = gameDataVersion;
            this.gameDataLink = gameDataLink;
        }
    }
}
