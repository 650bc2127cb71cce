/*
 * Lists, creates and deletes rows of tool.in_game_always_event. Each row holds a type, a value, a
 * day-of-week string, a start and end TimeSpan, a reason and the person who entered it.
 */
using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Orm.Dapper;

namespace PelveBex.EvilOfDarkness.Database.Tool 
{
    public sealed class InGameAlwaysEventDao
    {
        public IList<TableInGameAlwaysEvent> Select() =>
            ToolConnector.dbConnector.Select<TableInGameAlwaysEvent>(new string[] { "no", "type", "value", "includeDayOfWeek", "startTime", "endTime", "reasonText", "disposer" });

        /// <summary>
        /// includeDayOfWeek is stored as given, without checking. no is not set, and the
        /// connector's ulong result is returned.
        /// </summary>
        public ulong Insert(int type, int value, string includeDayOfWeek, TimeSpan startTime, TimeSpan endTime, string reasonText, string disposer) =>
            ToolConnector.dbConnector.Insert(new TableInGameAlwaysEvent {
                type = type,
                value = value,
                includeDayOfWeek = includeDayOfWeek,
                startTime = startTime,
                endTime = endTime,
                reasonText = reasonText,
                disposer = disposer,
            });

        /// <summary>
        /// The anonymous { no } object identifies the row to delete, and the model argument is
        /// null.
        /// </summary>
        public void Delete(ulong no) =>
            ToolConnector.dbConnector.Delete<TableInGameAlwaysEvent>(null, new { no });
    }
}
