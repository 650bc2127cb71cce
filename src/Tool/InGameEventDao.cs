/*
 * Lists, creates and deletes rows of tool.in_game_event. Each row holds a type, an addition value,
 * a start and end DateTime, a reason and the person who entered it. All access goes through
 * ToolConnector.dbConnector.
 */
using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Tool 
{
    public sealed class InGameEventDao
    {
        public IList<TableInGameEvent> Select() =>
            ToolConnector.dbConnector.Select<TableInGameEvent>(new string[] { "no", "type", "addition", "startDate", "endDate", "reasonText", "disposer" });

        /// <summary>
        /// startDate and endDate are stored as passed. no is left at 0, and the connector's ulong
        /// result is returned.
        /// </summary>
        public ulong Insert(int type, int addition, DateTime startDate, DateTime endDate, string reasonText, string disposer) =>
            ToolConnector.dbConnector.Insert(new TableInGameEvent {
                type = type,
                addition = addition,
                startDate = startDate,
                endDate = endDate,
                reasonText = reasonText,
                disposer = disposer,
            });

        public void Delete(ulong no) =>
            ToolConnector.dbConnector.Delete<TableInGameEvent>(null, new { no });
    }
}
