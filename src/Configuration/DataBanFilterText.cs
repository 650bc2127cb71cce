/*
 * Holds one banned text entry with its filtering type, plus two flags that choose whether it
 * applies to names, to chat, or to both.
 */
namespace PelveBex.EvilOfDarkness.Database.Configuration
{
    public sealed class DataBanFilterText
    {
        public int generalTypeCode;
        public string filteringType;//All/Space/Exist
        /// <summary>
        /// The two flags are independent, so an entry can apply to both, or to neither when both
        /// are false.
        /// </summary>
        public bool adjustName;
        public bool adjustChat;
        public string text;

        public   DataBanFilterText()
        {

        }

        public   DataBanFilterText( int generalTypeCode, string filteringType, bool adjustName, bool adjustChat, string text )
        {
            this.generalTypeCode = generalTypeCode;
            this.filteringType = filteringType;
            this.adjustName = adjustName;
            this.adjustChat = adjustChat;
            this.text = text;
        }
    }
}
