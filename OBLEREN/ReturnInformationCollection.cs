/*
 * Typed list over CollectionBase that stores ReturnInformation objects and casts them back on
 * indexed reads.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace OBLEREN
{
    public class ReturnInformationCollection : CollectionBase
    {
        public void Add(ReturnInformation aReturnInfo)
        {
            base.List.Add(aReturnInfo);
        }

        /// <summary>
        /// An index outside 0 to Count - 1 is ignored instead of throwing.
        /// </summary>
        public void Remove(int index)
        {
            if (index <= Count - 1 && index >= 0)
            {
                List.RemoveAt(index);
            }
        }
        public ReturnInformation Item(int Index)
        {
            return (ReturnInformation)List[Index];
        }
    }
}
