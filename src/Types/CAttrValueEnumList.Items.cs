namespace DeviceDriver.Types
{
    using System;

    public partial class CAttrValueEnumList
    {
        #region Variables
        /// <summary>
        /// Index of the list's first enumerator in allEnumerators_const, counted in triples.
        /// </summary>
        private readonly eEnumeratorsFirstIdx FirstItem;
        #endregion

        #region Constructors
        /// <summary>
        /// A view on the enumerators of one list. The list runs up to the next member of
        /// eEnumeratorsFirstIdx.
        /// </summary>
        internal CAttrValueEnumList(eEnumeratorsFirstIdx FirstItem)
        {
            this.FirstItem = FirstItem;
            int next = (int)eEnumeratorsFirstIdx.lastplusone;
            foreach (int first in Enum.GetValues(typeof(eEnumeratorsFirstIdx)))
                if (first > (int)FirstItem && first < next)
                    next = first;
            myFlags = new global::Types.tListItemFlags[next - (int)FirstItem];
        }
        #endregion

        #region Getter
        /// <summary>
        /// Returns the number of the item whose value is value, counting from 0, or -1 when the
        /// list has no such item.
        /// </summary>
        public int GetItem_ItemNo(uint value)
        {
            for (int i = 0; i < myFlags.Length; i++)
                if (allEnumerators_const[3 * ((int)FirstItem + i) + 2] == value)
                    return i;
            return -1;
        }

        /// <summary>
        /// Returns the label of the ItemNo-th item. The label is the index of the attribute that
        /// holds the item's text.
        /// </summary>
        public Int16 GetItem_Label(UInt16 ItemNo)
        {
            return (Int16)allEnumerators_const[3 * ((int)FirstItem + ItemNo)];
        }

        /// <summary>
        /// Finds the value of the first enumerator labelled label in any list; false if no
        /// enumerator has that label.
        /// </summary>
        internal static bool FindLabelValue(int label, out uint value)
        {
            for (int i = 0; i < allEnumerators_const.Length; i += 3)
            {
                if (allEnumerators_const[i] == label)
                {
                    value = allEnumerators_const[i + 2];
                    return true;
                }
            }
            value = 0;
            return false;
        }
        #endregion
    }
}
