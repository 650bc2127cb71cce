/*
 * Stores a long group id, an int and the string tecDesc. tecDesc is null after the empty
 * constructor.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelveBex.EvilOfDarkness.Database.Configuration
{
	[Serializable]
	public sealed class DataRemoveOptionGroup
	{
		public long removeOptionGroup;
		public int optionDivision;
		public string tecDesc;

		public DataRemoveOptionGroup()
		{
		}
		public DataRemoveOptionGroup( long removeOptionGroup, int optionDivision, string tecDesc )
		{
			this.removeOptionGroup = removeOptionGroup;
			this.optionDivision = optionDivision;
			this.tecDesc = tecDesc;
		}
	}
}
