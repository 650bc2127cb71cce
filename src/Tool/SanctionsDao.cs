using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Tool {
    /// <summary>
    /// 제재 데이터 Dao 클래스.
    /// </summary>
    public class SanctionsDao {
        /// <summary>
        /// 제재 데이터 목록을 조회합니다.
        /// </summary>
        /// <returns>제재 데이터 목록.</returns>
        public IList<TableSanctions> Select() =>
            ToolConnector.dbConnector.Select<TableSanctions>();

        /// <summary>
        /// 제재 데이터를 제재 테이블에 등록합니다.
        /// </summary>
        /// <param name="nickname">닉네임.</param>
        /// <param name="sanctionsLevel">제재 단계.</param>
        /// <param name="sanctionsDatetime">제재 시각.</param>
        /// <param name="reasonText">사유.</param>
        /// <param name="disposer">집행자.</param>
        public void Insert(string nickname, sbyte sanctionsLevel, DateTime sanctionsDatetime, string reasonText, string disposer) =>
            ToolConnector.dbConnector.Insert(new TableSanctions {
                nickname = nickname,
                sanctionsLevel = sanctionsLevel,
                sanctionsDatetime = sanctionsDatetime,
                reasonText = reasonText,
                disposer = disposer,
            });
    }
}
