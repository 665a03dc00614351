using FenraRo.AnthropinoDynamiko.DomainLogic;
using Newtonsoft.Json;
using System;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    /// <summary>
    /// Eos is left out of JSON by both serializers, so clients never receive or send it.
    /// </summary>
    [EntityType("OrganogrammaVersion")]
    public class OrganogrammaVersionDto : EntityDto<int>
    {
        ///<summary>
        ///Ημερομηνιά έναρξης ισχύος της έκδοσης
        /// </summary>
        public DateTime Apo { get; set; }

        /// <summary>
        /// Ημερομηνιά λήξης ισχύος της έκδοσης
        /// </summary>
        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public DateTime? Eos { get; set; }

        /// <summary>
        /// Ημερομηνιά λήξης ισχύος της έκδοσης (δεν συμπεριλαμβάνεται στο διάστημα)
        /// Πρέπει να αφαιρεθεί ημέρα αν χρησιμοποιείται σε αναζήτηση
        /// </summary>
        [Obsolete("Use Eos property", true)]
        public DateTime? EosKai { get => Eos == null ? null : Eos.Value.AddDays(-1); set => Eos = value == null ? null : value.Value.AddDays(1); }

        /// <summary>
        /// Περιγραφή που αφορά την έκδοση.
        /// </summary>
        public string Perigrafi { get; set; }

        /// <summary>
        /// Σχόλια που αφορούν την έκδοση.
        /// </summary>
        public string Scholio { get; set; }

        /// <summary>
        /// Πεδίο που αποτυπώνει αν η έκδοση είναι ολοκληρωμένη ή οχι.
        /// Μια έκδοση είναι ολοκληρωμένη, όταν δεν μπορεί να αλλάξει η έκταση και τα στοιχεία της.
        /// Μια έκδοση που δεν είναι ολοκληρωμένη, μπορεί να μεταβληθεί και ο χρήστης μπορεί να αλλάξει την έκταση και τα στοιχεία της.
        /// Για να ολοκληρωθει μια έκδοση, το πεδίο Fek που σχετίζεται με την έκδοση πρέπει να περιέχει τιμή.	
        /// </summary>
        public bool Olokliromeno { get; set; }

        /// <summary>
        /// Πεδίο που αποτυπώνει αν η έκδοση είναι η τελευταία που ολοκληρώθηκε
        /// </summary>
        public bool Episimo { get; set; }

        ///Field that indicates if current OrganogrammaVersion is a draft version.
        ///A draft version is considered "Trechon" = true, when is the first version (no active in the past).
        ///It changes type if a new version is published from a user. In this occasion the previous version changes type to Τρέχον = true.
        ///After that criteria, a Draft version is no longer considered Τρέχον = false.
        public bool? Trechon { get; set; }

        /// <summary>
        /// Ταυτότητα της σύνωσης οργανογράμματος στην οποία ανήκει η συγκεκριμένη έκδοση.
        /// </summary>
        public int OrganogrammaId { get; set; }

        /// <summary>
        /// Ταυτότητα του ΦΕΚ που σχετίζεται μαζί της.
        /// </summary>
        public Guid? FekId { get; set; }

        /// <summary>
        /// Περιγραφή του οργανογράμματος.
        /// </summary>
        public string Organogramma { get; set; }
    }
}
