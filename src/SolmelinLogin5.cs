using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace App
{
    /// <summary>
    /// Immutable pair of two values with value-based equality; both fields are set once in the
    /// constructor and never change.
    /// </summary>
    internal sealed class Pair<TFirst, TAttr>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly TFirst firstValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly TAttr attrValue;
        [DebuggerHidden]
        public Pair(TFirst first, TAttr attr)
        {
            firstValue = first;
            attrValue = attr;
        }
        public TFirst First
        {
            get
            {
                return firstValue;
            }
        }
        public TAttr attr
        {
            get
            {
                return attrValue;
            }
        }
        [DebuggerHidden]
        public override bool Equals(object value)
        {
            // Any object that is not a Pair with exactly these type arguments becomes null here,
            // so it takes the unequal path below.
            Pair<TFirst, TAttr> other = value as Pair<TFirst, TAttr>;
            // Reference identity is tested first: an instance compared with itself takes the else
            // branch without comparing fields.
            if ((object)this != (object)other)
            {
            if (other!=null)
            {
                // Both fields go through EqualityComparer<T>.Default, so null fields compare
                // without throwing, and a type's own IEquatable<T> is used when it has one.
                if (EqualityComparer<TFirst>.Default.Equals(firstValue, other.firstValue))
                {
                    return EqualityComparer<TAttr>.Default.Equals(attrValue, other.attrValue);
                }

            }

            // Reached when other is null or the first values differ; the result comes from the
            // lookup table, not from a literal.
            return ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(0)!=0;
            }
            else
            {
                // Result for an instance compared with itself, also read from the lookup table.
                return ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(4)!=0;
            }
        }
        [DebuggerHidden]
        public override int GetHashCode()
        {
            // Hash of the form (a * b + hash(first)) * c + hash(attr), with a, b and c from the
            // lookup table. Equal pairs give equal hashes because both fields go through the same
            // default comparers that Equals uses. The products can overflow; by default C#
            // arithmetic is unchecked, so they wrap rather than throw.
            return (ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(8)*ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(12)+EqualityComparer<TFirst>.Default.GetHashCode(firstValue))*ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(16)+EqualityComparer<TAttr>.Default.GetHashCode(attrValue);
        }
        [DebuggerHidden]
        public override string ToString()
        {
            string format = ResourceStringTable.c04f9cc99557f12f541fea39875883c32(1);
            // Argument array for the format string; its length and the slots below come from the
            // lookup table and must match the placeholders in the format at index 1.
            object[] args = ObjectArrayFactory.CreateObjectArray(ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(20));
            object[] firstArgs = args;
            int firstIndex = ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(24);
            TFirst first = firstValue;
            string firstText;
            // A null first value goes into the array as null rather than calling ToString on it.
            if (first==null)
            {
                firstText = null;
            }
            else
            {
                firstText = first.ToString();
            }

            firstArgs[firstIndex] = firstText;
            object[] attrArgs = args;
            int attrIndex = ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(28);
            TAttr attribute = attrValue;
            // The second value gets the same null handling as the first.
            attrArgs[attrIndex] = attribute!=null?attribute.ToString():null;
            return SingletonHolder10.c8bb485a242216ec0346dbc2ba0822cf1(null, format, args);
        }
    }
}


namespace App
{
    /// <summary>
    /// One access provider in the fixed list. All fields are readonly, so an entry never changes
    /// after construction.
    /// </summary>
    public sealed class MirrorEntry
    {
        private readonly string shortName;
        private readonly string description;
        private readonly string host;
        private readonly bool canRenew;
        private readonly bool useHttps;
        /// <summary>
        /// Only the short code and description are required; host, renewal and secure-connection
        /// flags fall back to the defaults shown when omitted. Callers in this file always pass all
        /// five.
        /// </summary>
        internal MirrorEntry(string shortName, string descr, string host="203.0.113.10", bool canRenew=true, bool useHttps=true)
        {
            this.shortName = shortName;
            this.description = descr;
            this.host = host;
            this.canRenew = canRenew;
            this.useHttps = useHttps;
        }
        public string Short
        {
            get
            {
                return shortName;
            }
        }
        public string Descr
        {
            get
            {
                return description;
            }
        }
        public string Host
        {
            get
            {
                return host;
            }
        }
        public bool CanRenew
        {
            get
            {
                return canRenew;
            }
        }
        public bool UseHttps
        {
            get
            {
                return useHttps;
            }
        }
        public override string ToString()
        {
            // Display text is produced by a helper that receives the whole entry.
            return Holder04.c8bb485a242216ec0346dbc2ba0822cf1(this);
        }
    }
}


namespace App
{
    /// <summary>
    /// The list of all service providers
    /// </summary>
    public sealed class MirrorList
    {
        private readonly List<MirrorEntry> servers;
        private MirrorEntry selected;
        /// <summary>
        /// Fills the provider list in a fixed order, so the order of these calls is the order the
        /// list keeps.
        /// </summary>
        internal MirrorList()
        {
            servers = new List<MirrorEntry>();
            // The first two entries share the short code and host strings (indices 52 and 80) and
            // differ only in description and flags. A lookup by short code alone will therefore
            // not tell them apart.
            c883a3e1b96339e8d7089d482680777f3.cb3be13e3df1e58887afa0ad62085c832(servers, new MirrorEntry(ResourceStringTable.c04f9cc99557f12f541fea39875883c32(52), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(59), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(80), ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(32)!=0, ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(36)!=0));
            c883a3e1b96339e8d7089d482680777f3.cb3be13e3df1e58887afa0ad62085c832(servers, new MirrorEntry(ResourceStringTable.c04f9cc99557f12f541fea39875883c32(52), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(109), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(80), ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(40)!=0, ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(44)!=0));
            // This entry reuses the host string at index 80 with a new short code.
            c883a3e1b96339e8d7089d482680777f3.cb3be13e3df1e58887afa0ad62085c832(servers, new MirrorEntry(ResourceStringTable.c04f9cc99557f12f541fea39875883c32(124), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(131), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(80), ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(48)!=0, ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(52)!=0));
            c883a3e1b96339e8d7089d482680777f3.cb3be13e3df1e58887afa0ad62085c832(servers, new MirrorEntry(ResourceStringTable.c04f9cc99557f12f541fea39875883c32(148), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(159), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(192), ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(56)!=0, ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(60)!=0));
            c883a3e1b96339e8d7089d482680777f3.cb3be13e3df1e58887afa0ad62085c832(servers, new MirrorEntry(ResourceStringTable.c04f9cc99557f12f541fea39875883c32(221), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(244), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(313), ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(64)!=0, ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(68)!=0));
            c883a3e1b96339e8d7089d482680777f3.cb3be13e3df1e58887afa0ad62085c832(servers, new MirrorEntry(ResourceStringTable.c04f9cc99557f12f541fea39875883c32(342), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(357), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(428), ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(72)!=0, ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(76)!=0));
            c883a3e1b96339e8d7089d482680777f3.cb3be13e3df1e58887afa0ad62085c832(servers, new MirrorEntry(ResourceStringTable.c04f9cc99557f12f541fea39875883c32(457), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(474), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(517), ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(80)!=0, ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(84)!=0));
            c883a3e1b96339e8d7089d482680777f3.cb3be13e3df1e58887afa0ad62085c832(servers, new MirrorEntry(ResourceStringTable.c04f9cc99557f12f541fea39875883c32(546), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(567), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(646), ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(88)!=0, ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(92)!=0));
            c883a3e1b96339e8d7089d482680777f3.cb3be13e3df1e58887afa0ad62085c832(servers, new MirrorEntry(ResourceStringTable.c04f9cc99557f12f541fea39875883c32(675), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(692), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(822), ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(96)!=0, ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(100)!=0));
            c883a3e1b96339e8d7089d482680777f3.cb3be13e3df1e58887afa0ad62085c832(servers, new MirrorEntry(ResourceStringTable.c04f9cc99557f12f541fea39875883c32(851), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(866), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(951), ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(104)!=0, ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(108)!=0));
            c883a3e1b96339e8d7089d482680777f3.cb3be13e3df1e58887afa0ad62085c832(servers, new MirrorEntry(ResourceStringTable.c04f9cc99557f12f541fea39875883c32(980), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(997), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(1052), ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(112)!=0, ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(116)!=0));
            c883a3e1b96339e8d7089d482680777f3.cb3be13e3df1e58887afa0ad62085c832(servers, new MirrorEntry(ResourceStringTable.c04f9cc99557f12f541fea39875883c32(1081), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(1098), ResourceStringTable.c04f9cc99557f12f541fea39875883c32(1179), ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(120)!=0, ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(124)!=0));
            // Runs after the list is complete, passing this instance and a static member; anything
            // it does with the servers sees all twelve entries.
            SingletonHolder30.c8bb485a242216ec0346dbc2ba0822cf1(this, cbd3bc5208ea3aa5beaa7e7de00bde6cf.cf1ca2f4ed590b88c306a4aadfae8441a);
        }
        /// <summary>
        /// Null until something assigns it; the setter is private, so only this class can change
        /// the selection.
        /// </summary>
        public MirrorEntry Selected
        {
            get
            {
                return selected;
            }
            private set
            {
                selected = value;
            }
        }
        /// <summary>
        /// Returns the result of a helper applied to the internal list rather than the list field
        /// itself.
        /// </summary>
        public MirrorEntry[] GetServers()
        {
            return Holder29.cb3be13e3df1e58887afa0ad62085c832(servers);
        }
        /// <summary>
        /// Holds a search term for matching entries; the term is a public field set after
        /// construction.
        /// </summary>
        private sealed class MirrorFilter
        {
            public string term;
            public MirrorFilter()
            {
            }
            /// <summary>
            /// Tests the term against three values taken from the entry, in order, stopping at the
            /// first match. The last test's result is returned directly.
            /// </summary>
            internal bool Matches(MirrorEntry entry)
            {
                if (!SingletonHolder107.c8bb485a242216ec0346dbc2ba0822cf1(c99044247c7eebf3dcfd2f08052a1de1e.cb3be13e3df1e58887afa0ad62085c832(SingletonHolder36.cb3be13e3df1e58887afa0ad62085c832(entry)), term))
                {
                    if (!SingletonHolder107.c8bb485a242216ec0346dbc2ba0822cf1(c99044247c7eebf3dcfd2f08052a1de1e.cb3be13e3df1e58887afa0ad62085c832(Holder04.cb3be13e3df1e58887afa0ad62085c832(entry)), term))
                    {
                        return SingletonHolder107.c8bb485a242216ec0346dbc2ba0822cf1(c99044247c7eebf3dcfd2f08052a1de1e.cb3be13e3df1e58887afa0ad62085c832(Holder05.cb3be13e3df1e58887afa0ad62085c832(entry)), term);
                    }

                }

                // Result when either of the first two tests matches, read from the lookup table.
                return ResourceIdLookup.c296138b41b57453f5a8d051f0345c604(2284)!=0;
            }

        }
    }
}
