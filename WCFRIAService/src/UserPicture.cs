/*
 * Pairs a user name with one image's bytes, its picture name and file name, keyed by Id.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace WCFRIAService
{
    public class UserPicture
    {
        [Key]
        public int Id { get; set; }
        public string UserName { get; set; }
        public string PictureName { get; set; }
        public string ActualFileName { get; set; }
        public byte[] FileImage { get; set; }
    }
}
