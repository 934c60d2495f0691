/*
 * Entity holding a value and its last change time, keyed by a byte Id that the caller assigns. The
 * byte key allows at most 256 distinct rows. Update writes only the arguments that are not null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Sellerix.Probability.DAL.Models
{
    public class CustomParameter
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public byte Id { get; set; }

        public string Value { get; set; }

        public DateTime ChangedAt { get; set; }

        public CustomParameter() { }
        public CustomParameter(byte id)
        {
            Id = id;
        }
        public CustomParameter(byte id, string value, DateTime changedAt)
            : this(id)
        {
            Update(value, changedAt);
        }

        /// <summary>
        /// ChangedAt is not set automatically, so callers must pass it together with value, or the
        /// old time remains.
        /// </summary>
        public void Update(string value = null, DateTime? changedAt = null)
        {
            if (value != null)
            {
                Value = value;
            }
            if (changedAt != null)
            {
                ChangedAt = changedAt.Value;
            }
        }
    }
}
