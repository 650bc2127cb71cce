/*
 * Stores an int code, a string and an int group code. The string is null after the empty
 * constructor.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataOptionBase
	{
		public int optionCode;
		public string dataType;
		public int optionGroupCode;
		public DataOptionBase()
		{
		}
		public DataOptionBase( int optionCode, string dataType, int optionGroupCode )
		{
			this.optionCode = optionCode;
			this.dataType = dataType;
			this.optionGroupCode = optionGroupCode;
		}
	}
}
