using FenraRo.AnthropinoDynamiko.DomainLogic;
using Newtonsoft.Json;
using System;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    /// <summary> Φάση Οργανογράμματος</summary>
    public class OrganogrammaFasiDto : IDto
    {
        /// <summary> Ταυτότητα Οργανογράμματος</summary>
        public int OrganogrammaId { get; set; }

        /// <summary> Ταυτότητα Έκδοση Οργανογράμματος</summary>
        public int? OrganogrammaVersionId { get; set; }

        /// <summary>Ημερομηνιά έναρξης ισχύος της φάσης</summary>
        public DateTime Apo { get; set; }

        /// <summary>
        /// Ημερομηνιά παύσης ισχύος της φάσης
        /// </summary>
        [JsonIgnore]
        [System.Text.Json.Serialization.JsonIgnore]
        public DateTime? Eos { get; set; }

        /// <summary>
        /// Ημερομηνιά λήξης ισχύος της φάσης (δεν συμπεριλαμβάνεται στο διάστημα)
        /// Πρέπει να αφαιρεθεί ημέρα αν χρησιμοποιείται σε αναζήτηση
        /// </summary>
        [Obsolete("Use Eos property", true)]
        public DateTime? EosKai { get => Eos == null ? null : Eos.Value.AddDays(-1); set => Eos = value == null ? null : value.Value.AddDays(1); }
    }
}
