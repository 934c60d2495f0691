/*
 * Entity that stores the chance that the item BaseItemId drops from slot Slot of the item
 * DropedBaseItemId, with the text in Value. DropedBaseItemId and Slot together form a composite
 * foreign key to BaseItemSlot. Both constructors route through Update, which writes only the
 * arguments that are not null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sellerix.Probability.DAL.Models
{
    public class BaseItemProbability
    {
        /// <summary>
        /// Id (autoincrementing)
        /// </summary>
        [Key]
        public int Id { get; set; }


        /// <summary>
        /// Dropped item (who)
        /// </summary>
        [ForeignKey(nameof(BaseItemSlot))]
        [Column(Order = 10)]
        public int DropedBaseItemId { get; set; }

        /// <summary>
        /// Slot
        /// </summary>
        [ForeignKey(nameof(BaseItemSlot))]
        [Column(Order = 20)]
        public short Slot { get; set; }

        /// <summary>
        /// Item, which may drop
        /// </summary>
        public int BaseItemId { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// The probability, that an item will be obtained
        /// </summary>
        public double Probability { get; set; }


        /// <summary>
        /// Both ForeignKey attributes name this property, and their Column orders 10 and 20 match
        /// the key order in BaseItemSlot, so the pair (DropedBaseItemId, Slot) maps to the slot's
        /// composite key. It is virtual so Entity Framework can override it for lazy loading.
        /// </summary>
        public virtual BaseItemSlot BaseItemSlot { get; set; }


        /// <summary>
        /// Parameterless constructor lets the ORM create instances without arguments.
        /// </summary>
        public BaseItemProbability() { }

        /// <summary>
        /// All scalar arguments are non-nullable, so each one is set; a null value or baseItemSlot
        /// leaves that property null.
        /// </summary>
        public BaseItemProbability(int dropedBaseItemId, short slot, int baseItemId, string value, double probability, BaseItemSlot baseItemSlot = null)
            : this()
        {
            Update(dropedBaseItemId, slot, baseItemId, value, probability, baseItemSlot);
        }

        /// <summary>
        /// Partial update: a null argument keeps the current value, so no property can be cleared
        /// to null this way, while a probability of 0 is still written.
        /// </summary>
        public void Update(int? dropedBaseItemId = null, short? slot = null, int? baseItemId = null, string value = null, double? probability = null, BaseItemSlot baseItemSlot = null)
        {
            if (dropedBaseItemId != null)
            {
                DropedBaseItemId = dropedBaseItemId.Value;
            }

            if (slot != null)
            {
                Slot = slot.Value;
            }

            if (baseItemId != null)
            {
                BaseItemId = baseItemId.Value;
            }

            if (value != null)
            {
                Value = value;
            }

            if (probability != null)
            {
                Probability = probability.Value;
            }

            if (baseItemSlot != null)
            {
                BaseItemSlot = baseItemSlot;
            }
        }
    }
}
