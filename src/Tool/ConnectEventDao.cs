/*
 * Lists, creates and deletes rows of tool.connect_event through ToolConnector.dbConnector. Each
 * row holds five reward and count pairs, a start and end date, a reason and the person who entered
 * it. Insert returns the connector's ulong result, and Delete removes a row by its no.
 */
using System;
using System.Collections.Generic;
using PelveBex.EvilOfDarkness.Orm.Dapper;


namespace PelveBex.EvilOfDarkness.Database.Tool 
{
    public sealed class ConnectEventDao
    {
        /// <summary>
        /// The fifteen names given here cover every field of TableConnectEvent.
        /// </summary>
        public IList<TableConnectEvent> Select() =>
            ToolConnector.dbConnector.Select<TableConnectEvent>(new string[] { "no", "reward1", "count1", "reward2", "count2", "reward3", "count3", "reward4", "count4", "reward5", "count5", "startDate", "endDate", "reasonText", "disposer" });

        /// <summary>
        /// no is left unset, so it stays 0. reward1 is paired with count1, and so on through
        /// reward5 and count5.
        /// </summary>
        public ulong Insert(int reward1, int count1, int reward2, int count2, int reward3, int count3, int reward4, int count4,
            int reward5, int count5, DateTime startDate, DateTime endDate, string reasonText, string disposer) =>
            ToolConnector.dbConnector.Insert(new TableConnectEvent {
                reward1 = reward1,
                count1 = count1,
                reward2 = reward2,
                count2 = count2,
                reward3 = reward3,
                count3 = count3,
                reward4 = reward4,
                count4 = count4,
                reward5 = reward5,
                count5 = count5,
                startDate = startDate,
                endDate = endDate,
                reasonText = reasonText,
                disposer = disposer,
            });

        /// <summary>
        /// The first argument is null, so the anonymous { no } object alone selects the row to
        /// remove.
        /// </summary>
        public void Delete(ulong no) =>
            ToolConnector.dbConnector.Delete<TableConnectEvent>(null, new { no });
    }
}
