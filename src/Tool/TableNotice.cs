using System;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Tool {
    /// <summary>
    /// 공지 등록 Table 모델 클래스.
    /// </summary>
    [SqlTable("tool.notice")]
    public sealed class TableNotice {
        /// <summary>
        /// 넘버.
        /// </summary>
        [SqlColumn("no", isPrimary: true, isAutowiring: true)]
        public ulong no;

        /// <summary>
        /// 게임 서버 종류.
        /// </summary>
        [SqlColumn("type")]
        public int type;

        /// <summary>
        /// 공지 메시지.
        /// </summary>
        [SqlColumn("message")]
        public string message;

        /// <summary>
        /// 공지 적용 지역.
        /// </summary>
        [SqlColumn("area")]
        public int area;

        /// <summary>
        /// 공지 적용 조건.
        /// </summary>
        [SqlColumn("condition")]
        public int condition;

        /// <summary>
        /// 지역 타입.
        /// </summary>
        [SqlColumn("direct")]
        public int direct;

        /// <summary>
        /// 공지 재생 속도.
        /// </summary>
        [SqlColumn("speed")]
        public int speed;

        /// <summary>
        /// 반복 횟수.
        /// </summary>
        [SqlColumn("repeat")]
        public int repeat;

        /// <summary>
        /// 반복 간격.
        /// </summary>
        [SqlColumn("keep")]
        public int keep;

        /// <summary>
        /// 유지 시간.
        /// </summary>
        [SqlColumn("term")]
        public int term;

        /// <summary>
        /// 전송 시간.
        /// </summary>
        [SqlColumn("send_datetime")]
        public DateTime sendDatetime;

        /// <summary>
        /// 공지 등록자.
        /// </summary>
        [SqlColumn("disposer")]
        public string disposer;

        /// <summary>
        /// Used by the mapper when reading rows.
        /// </summary>
        public TableNotice() { }
        /// <summary>
        /// Sets every column, including the key. The int arguments from area to term share one
        /// type, so their order is not checked by the compiler.
        /// </summary>
        public TableNotice(ulong no, int type, string message, int area, int condition, int direct, int speed, int repeat, int keep, int term, DateTime sendDatetime, string disposer) {
            this.no = no;
            this.type = type;
            this.message = message;
            this.area = area;
            this.condition = condition;
            this.direct = direct;
            this.speed = speed;
            this.repeat = repeat;
            this.keep = keep;
            this.term = term;
            this.sendDatetime = sendDatetime;
            this.disposer = disposer;
        }
    }
}
