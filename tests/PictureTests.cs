/*
 * Exercises the picture service end to end through the shared Host. Pictures are posted as
 * multipart forms to UserPicturesData.svc/UserPictures and then checked three ways: in the JSON of
 * the service's queries, in the files written under the copied Files folder, and in the SQLite
 * rows. One test follows a signed-in upload through every query. The other follows an anonymous
 * upload through rename and delete, by its owner and by another user. Both tests use one host and
 * one database, so each check picks rows by the Id the upload returned instead of counting all
 * pictures.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Http;
using Xunit;

namespace Tests
{
    [Collection("host")]
    public class PictureTests
    {
        private readonly Host host;

        public PictureTests(Host host)
        {
            this.host = host;
        }

        // Added signed in, then read back from every query and from ApplicationData: thumbnails for UserPictures,
        // full images for BigPictures.
        [Fact]
        public void UploadedPictureComesBackAsThumbnailAndFullImage()
        {
            HttpClient admin = this.host.Client(this.host.AdminName, this.host.AdminPassword);
            byte[] image = Png(300, 200);
            var added = this.Upload(admin, "Sunset", image);
            int id = (int)added["Id"];
            string file = (string)added["ActualFileName"];
            // The stored file name starts with the uploader's name and an underscore; an anonymous
            // upload gets TestUser there, as the other test checks.
            Assert.StartsWith(this.host.AdminName + "_", file);
            Assert.Equal(image, File.ReadAllBytes(Path.Combine(this.host.Root, "Files", file)));
            // The thumbnail lies beside the image as name_thumb.png; 300 by 200 is expected as 150
            // by 100, and in the other test 160 by 320 as 75 by 150, so the longer side becomes
            // 150 pixels and the other keeps the ratio.
            byte[] thumbnail = File.ReadAllBytes(Path.Combine(this.host.Root, "Files", Path.GetFileNameWithoutExtension(file) + "_thumb.png"));
            using (Image small = Image.FromStream(new MemoryStream(thumbnail)))
            {
                Assert.Equal(new Size(150, 100), small.Size);
            }
            // An anonymous upload, which must not appear among the admin's own pictures.
            int other = (int)this.Upload(this.host.Client(), "Other", Png(20, 40))["Id"];

            // GetUserPictures is filtered by the UserID argument; its rows carry the thumbnail
            // bytes in FileImage, base64-encoded.
            object[] own = this.host.Json(admin, "UserPicturesData.svc/GetUserPictures?UserID=" + this.host.AdminName);
            Assert.All(own, p => Assert.Equal(this.host.AdminName, ((dynamic)p)["UserName"]));
            Assert.DoesNotContain(own, p => ((dynamic)p)["Id"] == other);
            Assert.Equal(thumbnail, Bytes(own.Single(p => ((dynamic)p)["Id"] == id)));
            Assert.Equal(thumbnail, Bytes(((object[])this.host.Json(admin, "UserPicturesData.svc/UserPictures")).Single(p => ((dynamic)p)["Id"] == id)));
            Assert.Equal(thumbnail, Bytes(this.host.Json(admin, "UserPicturesData.svc/UserPictures_SingleOrDefault?Id=" + id)));
            // BigPictures, GetBigPicture and BigPictures_Single answer the original image bytes
            // instead of the thumbnail.
            Assert.Equal(image, Bytes(((object[])this.host.Json(admin, "UserPicturesData.svc/BigPictures")).Single(p => ((dynamic)p)["Id"] == id)));
            Assert.Equal(image, Bytes(this.host.Json(admin, "UserPicturesData.svc/GetBigPicture?Id=" + id)));
            Assert.Equal(image, Bytes(this.host.Json(admin, "UserPicturesData.svc/BigPictures_Single?Id=" + id)));
            // The row in ApplicationData keeps the same ActualFileName that the upload answered.
            object[] rows = this.host.Json(admin, "ApplicationData.svc/Pictures");
            Assert.Equal(file, ((dynamic)rows.Single(p => ((dynamic)p)["Id"] == id))["ActualFileName"]);

            // A file that is no image is refused and leaves no temporary copy behind.
            Assert.False(Post(admin, "Broken", new byte[] { 1, 2, 3 }).IsSuccessStatusCode);
            Assert.Empty(Directory.GetFiles(Path.Combine(this.host.Root, "Files"), "*_temp.png"));
        }

        // Added anonymously (owner TestUser; a portrait's thumbnail is 150 px high), renamed, deleted: only the
        // owner's rename is saved and only the owner's delete removes files and row.
        [Fact]
        public void AnonymousPictureIsRenamedAndOnlyItsOwnerDeletesIt()
        {
            HttpClient anonymous = this.host.Client();
            var added = this.Upload(anonymous, "Dawn", Png(160, 320));
            // The added picture addressed by key, for example
            // UserPicturesData.svc/UserPictures(7), used by the PUT and DELETE calls below.
            string path = "UserPicturesData.svc/UserPictures(" + added["Id"] + ")";
            string file = Path.Combine(this.host.Root, "Files", (string)added["ActualFileName"]);
            Assert.StartsWith("TestUser_", (string)added["ActualFileName"]);
            using (Image small = Image.FromFile(file.Replace(".png", "_thumb.png")))
            {
                Assert.Equal(new Size(75, 150), small.Size);
            }

            Assert.True(anonymous.PutAsync(path, Form("PictureName", "Dusk")).Result.IsSuccessStatusCode);
            Assert.Equal("Dusk", this.host.Json(anonymous, "UserPicturesData.svc/UserPictures_SingleOrDefault?Id=" + added["Id"])["PictureName"]);
            HttpClient admin = this.host.Client(this.host.AdminName, this.host.AdminPassword);
            // A rename by another signed-in user is refused, and the name read back stays Dusk.
            Assert.False(admin.PutAsync(path, Form("PictureName", "Noon")).Result.IsSuccessStatusCode);
            Assert.Equal("Dusk", this.host.Json(anonymous, "UserPicturesData.svc/UserPictures_SingleOrDefault?Id=" + added["Id"])["PictureName"]);

            // The admin's DELETE answers success, yet the file and the row stay; Query reads the
            // SQLite file directly, not through the service.
            Assert.True(admin.DeleteAsync(path).Result.IsSuccessStatusCode);
            Assert.True(File.Exists(file));
            Assert.Equal(1L, this.host.Query("SELECT count(*) FROM Pictures WHERE Id = " + added["Id"]));

            Assert.True(anonymous.DeleteAsync(path).Result.IsSuccessStatusCode);
            // After the owner's delete, both the image and its _thumb.png are gone and the row
            // count is 0.
            Assert.False(File.Exists(file) || File.Exists(file.Replace(".png", "_thumb.png")));
            Assert.Equal(0L, this.host.Query("SELECT count(*) FROM Pictures WHERE Id = " + added["Id"]));
        }

        /// <summary>
        /// Fails the test on an error status; otherwise returns the added picture's JSON as a
        /// dictionary.
        /// </summary>
        private dynamic Upload(HttpClient client, string name, byte[] image)
        {
            HttpResponseMessage response = Post(client, name, image);
            Assert.True(response.IsSuccessStatusCode);
            return new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(response.Content.ReadAsStringAsync().Result);
        }

        /// <summary>
        /// A multipart form with the name in PictureName and the bytes as the file part FileImage,
        /// always named picture.png.
        /// </summary>
        private static HttpResponseMessage Post(HttpClient client, string name, byte[] image)
        {
            MultipartFormDataContent content = new MultipartFormDataContent();
            content.Add(new StringContent(name), "PictureName");
            content.Add(new ByteArrayContent(image), "FileImage", "picture.png");
            return client.PostAsync("UserPicturesData.svc/UserPictures", content).Result;
        }

        private static FormUrlEncodedContent Form(string key, string value)
        {
            return new FormUrlEncodedContent(new[] { new System.Collections.Generic.KeyValuePair<string, string>(key, value) });
        }

        /// <summary>
        /// FileImage comes as base64 text in the JSON, and is decoded here so that whole byte
        /// arrays can be compared.
        /// </summary>
        private static byte[] Bytes(dynamic picture)
        {
            return Convert.FromBase64String((string)picture["FileImage"]);
        }

        /// <summary>
        /// A transparent bitmap of the given size with one red pixel in the middle, saved as PNG;
        /// for example, Png(300, 200) sets pixel (150, 100).
        /// </summary>
        private static byte[] Png(int width, int height)
        {
            using (Bitmap bitmap = new Bitmap(width, height))
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.SetPixel(width / 2, height / 2, Color.Red);
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
