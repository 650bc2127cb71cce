/*
 * Declares internal access to a player's party squad rows: select them, insert or update a joined
 * player, reset.
 */
using System;
using System.Collections.Generic;

namespace PelveBex.EvilOfDarkness.Database.Community
{
    interface IPartySquadSubDao
    {
        IList<TablePartySquad> Select(ulong playerId);
        void InsertOrUpdate(ulong playerId, ulong joinedPlayerId, DateTime lastJoinedDataTime);
        void Reset(ulong playerId);
    }
}
