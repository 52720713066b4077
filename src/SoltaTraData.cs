/*
 * Holds the values StructWorker saves with BinaryFormatter; its full type name is the only one the
 * reader's binder accepts.
 */
using System;

namespace SoltaTra
{
    /// <summary>
    /// Data structure for saving in file
    /// </summary>
    [Serializable]
    internal struct SoltaTraData
    {
        internal Int32 UnlimitedKey;
        internal Int32 TrialImgLeft;
        internal Int32 NeedDecrement;
        internal string TrialKeyName;
        internal string LastFolder;
        internal Int32 ProductsOfferCount;
        internal string GiveawayKey;
        internal DateTime KeyActivationDate;
        internal Boolean GiveawayPRO;
    }
}
