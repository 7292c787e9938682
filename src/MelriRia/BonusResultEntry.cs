/*
 * Holds one bonus result as a BonusEntryType tag plus an untyped value, both fixed at construction
 * because the property setters are private.
 */
namespace MelriRia
{
    public class BonusResultEntry
    {
        BonusEntryType _entryType;
        object _entryValue;

        public BonusResultEntry(BonusEntryType entryType, object entryValue)
        {
            EntryType = entryType;
            EntryValue = entryValue;
        }

        public BonusEntryType EntryType
        {
            get
            {
                return _entryType;
            }
            private set
            {
                _entryType = value;
            }
        }

        /// <summary>
        /// Returned as object, so readers cast it to the type that goes with EntryType; a null
        /// value is stored as given.
        /// </summary>
        public object EntryValue
        {
            get
            {
                return _entryValue;
            }
            private set
            {
                _entryValue = value;
            }
        }
    }
}
