using System.Web;
using System.ComponentModel.DataAnnotations;

namespace WCFRIAService
{
    public class BigPicture
    {
        private int fieldId;
        private string fieldActualFileName;
        private byte[] fieldFileImage;
        [Key]
        public int Id { get => fieldId; set => fieldId = value; }
        public string ActualFileName { get => fieldActualFileName; set => fieldActualFileName = value; }
        public byte[] FileImage { get => fieldFileImage; set => fieldFileImage = value; }
    }
}
