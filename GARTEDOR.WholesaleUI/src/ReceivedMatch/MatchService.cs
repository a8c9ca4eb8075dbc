/*
 * Pairs amounts against each other, adding the matched portion to each item's CurrentMatchAmount
 * and marking every paired item as selected. SelfMatch offsets items with a negative remaining
 * amount against other items in the same list that have a positive one. It reaches Received
 * entries through the RecMatch adapter behind IMatchCapable. Match applies received amounts to
 * receivables in list order, so earlier receivables are served first.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Xml.Serialization;
using System.Xml.Schema;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.CommonData;

namespace GARTEDOR.WholesaleUI.ReceivedMatch
{
    static class MatchService
    {
        /// <summary>
        /// Both loops walk the same sequence, so the list must be enumerable more than once. Items
        /// are told apart by Id, so two entries sharing an Id are never offset against each other.
        /// </summary>
        public static void SelfMatch(IEnumerable<IMatchCapable> list)
        {
            foreach (var item1 in list)
            {
                if (item1.LeftAmount < 0)
                {
                    foreach (var item2 in list)
                    {
                        if (!string.Equals(item2.Id, item1.Id))
                        {
                            if (item2.LeftAmount > 0)
                            {
                                // Re-reads both amounts because earlier pairings in the inner loop
                                // have already changed this item's match amounts.
                                if (item1.LeftAmount != 0 && item2.LeftAmount > 0)
                                {
                                    double amount;

                                    // Matches the smaller magnitude. With item1 at -50 and item2
                                    // at 30, amount is 30, so item2 gains 30 and item1 loses 30.
                                    // With item1 at -20 and item2 at 30, amount is -20, so item1
                                    // loses 20 and item2 gains 20.
                                    if (-item1.LeftAmount > item2.LeftAmount)
                                    {
                                        amount = item2.LeftAmount;
                                        item2.CurrentMatchAmount += amount;
                                        item1.CurrentMatchAmount -= amount;
                                    }
                                    else
                                    {
                                        amount = item1.LeftAmount;
                                        item1.CurrentMatchAmount += amount;
                                        item2.CurrentMatchAmount -= amount;
                                    }

                                    item1.IsSelected = item2.IsSelected = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each received entry with a positive remaining amount is applied to the receivables in
        /// enumeration order.
        /// </summary>
        public static void Match(IEnumerable<Receivable> receivableList, IEnumerable<Received> receivedList)
        {
            foreach (var received in receivedList)
            {
                if (received.LeftAmount > 0)
                {
                    foreach (var receivable in receivableList)
                    {
                        if (received.LeftAmount > 0 && receivable.LeftAmount > 0)
                        {
                            double amount;
                            
                            // The amount is the smaller of the two remaining amounts and is added
                            // to both sides: received 100 against receivable 60 adds 60 to each.
                            if (received.LeftAmount >= receivable.LeftAmount)
                            {
                                amount = receivable.LeftAmount;
                                receivable.CurrentMatchAmount += amount;
                                received.CurrentMatchAmount += amount;
                            }
                            else
                            {
                                amount = received.LeftAmount;
                                received.CurrentMatchAmount += amount;
                                receivable.CurrentMatchAmount += amount;
                            }

                            received.IsSelected = receivable.IsSelected = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adapts a Received entry to IMatchCapable so SelfMatch can use it. Every member reads or
    /// writes the wrapped entry directly, so matches land on the Received object itself.
    /// </summary>
    class RecMatch : IMatchCapable
    {
        Received received;

        public RecMatch(Received received)
        {
            this.received = received;
        }

        #region IMatchCapable Members

        public string Id
        {
            get { return received.ReceivedId; }
        }

        public double LeftAmount
        {
            get { return received.LeftAmount; }
        }

        public double CurrentMatchAmount
        {
            get
            {
                return received.CurrentMatchAmount;
            }
            set
            {
                received.CurrentMatchAmount = value;
            }
        }

        public bool IsSelected
        {
            get
            {
                return received.IsSelected;
            }
            set
            {
                received.IsSelected = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// The minimal view SelfMatch needs: an identity to avoid self-pairing, the signed remaining
    /// amount, and the writable match amount and selection flag.
    /// </summary>
    interface IMatchCapable
    {
        string Id { get; }
        double LeftAmount { get;  }
        double CurrentMatchAmount { get; set; }
        bool IsSelected { get; set; }
    }
}
