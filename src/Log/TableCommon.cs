/*
 * Carries one common log row as public fields: the user, the character and its level, a type,
 * protocolCode, content, errorCode and response. The empty constructor leaves each field at its
 * default, with the strings null. The other constructor copies every argument.
 */
namespace PelveBex.EvilOfDarkness.Database.Log
{
	/// <summary>
	/// 공통 (request 요청을 받은 경우 response 완료시에는 동시에 저장합니다.)
	/// </summary>
	public sealed class TableCommon
	{
		public ulong logNo;
		public System.DateTime logTime;
        public ulong userId;
        public ulong characterId;
		public int characterLevel;
		/// <summary>
		/// A signed byte, so it holds -128 to 127.
		/// </summary>
		public sbyte type;
		public int protocolCode;
		/// <summary>
		/// content and response are free strings, stored as given by the constructor.
		/// </summary>
		public string content;
		public int errorCode;
		public string response;

        public TableCommon()
        {
        }

        public TableCommon(ulong logNo, System.DateTime logTime, ulong userId, ulong characterId, int characterLevel, sbyte type, int protocolCode, string content, int errorCode, string response)
        {
            this.logNo = logNo;
            this.logTime = logTime;
            this.userId = userId;
            this.characterId = characterId;
            this.characterLevel = characterLevel;
            this.type = type;
            this.protocolCode = protocolCode;
            this.content = content;
            this.errorCode = errorCode;
            this.response = response;
        }
    }
}
