/*
 * Writes one arena log row that pairs the player's level, rank and point with the same three
 * values for the enemy, and adds the clear flag, play seconds and battle result.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Log {
    public sealed class StageArenaAsyncDao {
        public void Insert(DateTime logTime, ulong userId, ulong characterId, int characterLevel, uint characterRank, int characterPoint, int generalTypeCode,
            ulong enemyUserId, ulong enemyCharacterId, int enemyCharacterLevel, uint enemyCharacterRank, int enemyCharacterPoint, bool isClear, int playSeconds, eResult battleResult) {
            // battleResult is narrowed to sbyte. Every other argument passes through unchanged in
            // parameter order.
            var table = new TableStageArenaAsync(0, logTime, userId, characterId, characterLevel, characterRank, characterPoint, generalTypeCode,
                enemyUserId, enemyCharacterId, enemyCharacterLevel, enemyCharacterRank, enemyCharacterPoint, isClear, playSeconds, (sbyte)battleResult);
            LogConnector.dbConnector.Insert(table);
        }
    }
}
