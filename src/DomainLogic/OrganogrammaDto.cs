using System.ComponentModel.DataAnnotations;
using FenraRo.AnthropinoDynamiko.DomainLogic;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic
{
    /// <summary>
    /// Perigrafi must be 3 to 250 characters, enforced by the data annotations.
    /// </summary>
    [EntityType("Organogramma")]
    public class OrganogrammaDto : EntityDto<int>
    {
        /// <summary>
        /// Περιγραφή για το Οργανόγραμμα.
        /// </summary>
        [Required]
        [StringLength(250, MinimumLength = 3, ErrorMessage = "*Το πεδίο περιγραφή είναι απαραίτητο (ελάχιστοι χαρακτήρες: 3 & μέγιστοι: 250)")]
        public string Perigrafi { get; set; }

        /// <summary>
        /// Σχόλια σχετικά με το Οργανόγραμμα.
        /// </summary>
        public string Scholio { get; set; }
        /// <summary>
        /// Παίρνει την τιμή ψευδή ή αληθής για να προσδιορίσει αν το οργανόγραμμα είναι το εγκεκριμένο.
        /// </summary>
        public bool Protevon { get; set; }
        /// <summary>
        /// Ο μοναδικός κωδικός της απογραφής του οργανογράμματος
        /// </summary>
        public string KodikosApografis { get; set; }
    }
}
