/*
 * Carries one image's raw bytes and its file name, identified by the integer Id key.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace WCFRIAService
{
    public class BigPicture
    {
        [Key]
        public int Id { get; set; }
        public string ActualFileName { get; set; }
        public byte[] FileImage { get; set; }
    }
}
