/*
 * Role entity whose attributes drive both model validation and the database column rules.
 */
using System.ComponentModel.DataAnnotations;

namespace DAL.Models
{
    public class Role
    {
        [Key]
        [Display(Name = "#")]
        public int Id { get; set; }

        /// <summary>
        /// Both titles are required, reject empty strings and allow at most 100 characters; {0} in
        /// each message is replaced by the Display name.
        /// </summary>
        [Required(ErrorMessage = "{0} را وارد کنید!", AllowEmptyStrings = false)]
        [Display(Name = "عنوان نقش (فارسی)")]
        [StringLength(100, ErrorMessage = "{0} حداکثر ۱۰۰ کاراکتر می باشد!")]
        public string TitleFa { get; set; }

        [Required(ErrorMessage = "{0} را وارد کنید!", AllowEmptyStrings = false)]
        [Display(Name = "عنوان نقش (انگلیسی)")]
        [StringLength(100, ErrorMessage = "{0} حداکثر ۱۰۰ کاراکتر می باشد!")]
        public string TitleEn { get; set; }

    }
}
