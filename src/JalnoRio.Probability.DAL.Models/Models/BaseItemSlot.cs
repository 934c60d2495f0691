/*
 * Entity for one drop slot of an item, keyed by the pair DropedBaseItemId and Slot, which
 * BaseItemProbability rows reference as their composite foreign key. The caller supplies the key
 * values, and the database does not generate them. Update changes only Count and DropSlotLimit and
 * skips null arguments.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sellerix.Probability.DAL.Models
{
    public class BaseItemSlot
    {
        /// <summary>
        /// Dropped item (who)
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 10)]
        public int DropedBaseItemId { get; set; }

        /// <summary>
        /// Slot
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 20)]
        public short Slot { get; set; }


        /// <summary>
        /// Number of probabilities for this slot
        /// </summary>
        public int Count { get; set; }


        public string DropSlotLimit { get; set; }


        public BaseItemSlot() { }

        /// <summary>
        /// Sets only the key pair, so Count stays 0 and DropSlotLimit stays null.
        /// </summary>
        public BaseItemSlot(int dropedBaseItemId, short slot)
        {
            DropedBaseItemId = dropedBaseItemId;
            Slot = slot;
        }

        public BaseItemSlot(int dropedBaseItemId, short slot, int count, string dropSlotLimit)
            : this(dropedBaseItemId, slot)
        {
            Update(count, dropSlotLimit);
        }


        /// <summary>
        /// A null argument leaves that field unchanged, while a count of 0 is still written.
        /// </summary>
        public void Update(int? count = null, string dropSlotLimit = null)
        {
            if (count != null)
            {
                Count = count.Value;
            }

            if (dropSlotLimit != null)
            {
                DropSlotLimit = dropSlotLimit;
            }
        }
    }
}
