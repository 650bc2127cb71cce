using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Tool {
    /// <summary>
    /// 공지 등록 Dao 클래스.
    /// </summary>
    public class NoticeDao {
        /// <summary>
        /// 모든 공지 등록 데이터를 조회합니다.
        /// </summary>
        /// <returns>공지 등록 데이터.</returns>
        public IList<TableNotice> Select() =>
            ToolConnector.dbConnector.Select<TableNotice>();

        /// <summary>
        /// 공지 등록 데이터를 등록하는 SQL 쿼리.
        /// </summary>
        /// <param name="type">게임 서버 종류.</param>
        /// <param name="message">공지 메시지.</param>
        /// <param name="area">공지 적용 지역.</param>
        /// <param name="condition">공지 적용 조건.</param>
        /// <param name="direct">지역 타입.</param>
        /// <param name="speed">공지 재생 속도.</param>
        /// <param name="repeat">반복 횟수.</param>
        /// <param name="keep">반복 간격.</param>
        /// <param name="term">유지 시간.</param>
        /// <param name="sendDatetime">전송 시간.</param>
        /// <param name="disposer">공지 등록자.</param>
        public void Insert(int type, string message, int area, int condition, int direct, int speed, int repeat, int keep, int term, DateTime sendDatetime, string disposer) =>
            ToolConnector.dbConnector.Insert(new TableNotice {
                type = type,
                message = message,
                area = area,
                condition = condition,
                direct = direct,
                speed = speed,
                repeat = repeat,
                keep = keep,
                term = term,
                sendDatetime = sendDatetime,
                disposer = disposer,
            });
    }
}
