using System.Web;
using System.ComponentModel.DataAnnotations;

namespace WCFRIAService
{
    public class UserPicture
    {
        private int fieldId;
        [Key]
        public int Id { get => fieldId; set => fieldId = value; }
        private string fieldUserName;
        public string UserName { get => fieldUserName; set => fieldUserName = value; }
        private string fieldPictureName;
        public string PictureName { get => fieldPictureName; set => fieldPictureName = value; }
        private string fieldActualFileName;
        public string ActualFileName { get => fieldActualFileName; set => fieldActualFileName = value; }
        private byte[] fieldFileImage;
        public byte[] FileImage { get => fieldFileImage; set => fieldFileImage = value; }
    }
}
