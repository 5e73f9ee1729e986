// Stand-in for the library's sequence manager of one view: registers the view at sequence items.
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    public class DTGSequenceManager
    {
        private readonly DTGSVItems items;
        private readonly Dictionary<string, DTGSequence> sequences = new Dictionary<string, DTGSequence>();

        public DTGSequenceManager(DTGSVItems items)
        {
            this.items = items;
        }

        /// <summary>Registers the view at the sequence item; a second registration of a name gives the same sequence.
        /// Null when Sequence.xml has no such sequence.</summary>
        public DTGSequence RegisterSequence(string identifier, short option)
        {
            DTGSequence sequence;
            if (sequences.TryGetValue(identifier, out sequence))
            {
                return sequence;
            }
            if (items.Register(DataTypeId.index_T, identifier, false, DTGSVItemType.Sequence) == null)
            {
                return null;
            }
            sequence = new DTGSequence(items, identifier);
            sequences[identifier] = sequence;
            return sequence;
        }

        public DTGSequence GetSequenceByIdentifier(string identifier)
        {
            DTGSequence sequence = null;
            if (identifier != null)
            {
                sequences.TryGetValue(identifier, out sequence);
            }
            return sequence;
        }

        public void UnRegisterSequence(string identifier)
        {
            if (sequences.Remove(identifier))
            {
                items.UnRegister(items.GetItemByName(identifier));
            }
        }
    }
}
