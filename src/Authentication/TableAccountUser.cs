/*
 * Carries one user record as public mutable fields: identity and authentication values, state,
 * sanctions end, nickname, login times, version numbers and device details. Neither constructor
 * checks any value.
 */
using System;

namespace PelveBex.EvilOfDarkness.Database.Authentication
{
    public sealed class TableAccountUser
    {
        public ulong userId;
        public string serialCode;
        public ulong authenticationNumber;
        public sbyte state;
        public DateTime sanctionsEndDatetime;
        public string nickname;
        public DateTime joinDatetime;
        public DateTime lastLoginDatetime;
        public uint applicationVersion;
        public uint gameDataVersion;
        public sbyte platformType;
        public string deviceModel;
        public string deviceOs;
        public DateTime updateDatetime;

        /// <summary>
        /// Leaves strings null, numbers zero and every DateTime at DateTime.MinValue, so callers
        /// must set the fields they need.
        /// </summary>
        public TableAccountUser()
        {
        }

        /// <summary>
        /// Copies all fourteen arguments into the same-named fields; the arguments are positional,
        /// so swapping two of one type, such as the two version numbers, still compiles.
        /// </summary>
        public TableAccountUser(ulong userId, string serialCode, ulong authenticationNumber, sbyte state, DateTime sanctionsEndDatetime, string nickname, DateTime joinDatetime, DateTime lastLoginDatetime,
            uint applicationVersion, uint gameDataVersion, sbyte platformType, string deviceModel, string deviceOs, DateTime updateDatetime)
        {
            this.userId = userId;
            this.serialCode = serialCode;
            this.authenticationNumber = authenticationNumber;
            this.state = state;
            this.sanctionsEndDatetime = sanctionsEndDatetime;
            this.nickname = nickname;
            this.joinDatetime = joinDatetime;
            this.lastLoginDatetime = lastLoginDatetime;
            this.applicationVersion = applicationVersion;
            this.gameDataVersion = gameDataVersion;
            this.platformType = platformType;
            this.deviceModel = deviceModel;
            this.deviceOs = deviceOs;
            this.updateDatetime = updateDatetime;
        }
    }
}
