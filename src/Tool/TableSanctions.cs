using System;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Tool {
    /// <summary>
    /// 제재 데이터 Table 모델 클래스.
    /// </summary>
    [SqlTable("tool.sanctions")]
    public sealed class TableSanctions {
        /// <summary>
        /// 일련번호.
        /// </summary>
        [SqlColumn("no", isPrimary: true, isAutowiring: true)]
        public ulong no;

        /// <summary>
        /// 닉네임.
        /// </summary>
        [SqlColumn("nickname")]
        public string nickname;

        /// <summary>
        /// 제재 단계.<br />
        /// 1 : 정보 변경.<br />
        /// 2 : 영구 캐릭터 삭제 금지.<br />
        /// 3 : 경고.<br />
        /// 4 : 공개 공지.<br />
        /// 5 : 길드 탈퇴.<br />
        /// 6 : 즉시 퇴장.<br />
        /// 7 : 단계 감소.<br />
        /// 8 : 기간 차단.<br />
        /// 9 : 영구 차단.<br />
        /// 10 :신고 종료.<br />
        /// </summary>
        [SqlColumn("sanctions_level")]
        public sbyte sanctionsLevel;

        /// <summary>
        /// 제재 시각.
        /// </summary>
        [SqlColumn("sanctions_datetime")]
        public DateTime sanctionsDatetime;

        /// <summary>
        /// 사유.
        /// </summary>
        [SqlColumn("reason_text")]
        public string reasonText;

        /// <summary>
        /// 집행자.
        /// </summary>
        [SqlColumn("disposer")]
        public string disposer;

        /// <summary>
        /// Used by the mapper when reading rows.
        /// </summary>
        public TableSanctions() { }
        /// <summary>
        /// sanctionsLevel is an sbyte, which holds the documented levels from 1 to 10. Nothing here
        /// rejects other values.
        /// </summary>
        public TableSanctions(ulong no, string nickname, sbyte sanctionsLevel, DateTime sanctionsDatetime, string reasonText, string disposer) {
            this.no = no;
            this.nickname = nickname;
            this.sanctionsLevel = sanctionsLevel;
            this.sanctionsDatetime = sanctionsDatetime;
            this.reasonText = reasonText;
            this.disposer = disposer;
        }
    }
}
