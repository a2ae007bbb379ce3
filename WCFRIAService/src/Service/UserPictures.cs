/*
 * Serves picture records from the application database along with image bytes read from a Files
 * folder on disk. Query methods project Picture rows into UserPicture or BigPicture objects, then
 * fill FileImage from either the thumbnail file (base name plus "_thumb") or the full-size file.
 * InsertFile writes the uploaded bytes to a new file, makes a 150 px thumbnail beside it, and only
 * then adds the row. UpdateUserPicture and DeleteFile compare the row's UserName with
 * GetCurrentUserName before changing anything. All file paths come from GetFileDirectory, and all
 * database access goes through the lazily built Context.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using System.Web.Configuration;
using LightSwitchApplication.Implementation;
using System.IO;
using System.Security.Principal;
using System.Web.Security;
using System.Web.Hosting;
using System.Web;
using System.Drawing;


namespace WCFRIAService
{
	public class UserPictures : DomainService
	{
		/// <summary>
		/// Created on the first read of Context and reused for the rest of this service instance.
		/// </summary>
		private ApplicationData m_context;

		public ApplicationData Context
		{
			get
			{
				if (this.m_context == null)
				{
					// Wraps the "_IntrinsicData" SQL connection string in an Entity Framework
					// connection string, with metadata taken from model resources embedded in the
					// assembly.
					string connString = WebConfigurationManager.ConnectionStrings["_IntrinsicData"].ConnectionString;
					EntityConnectionStringBuilder entityBuilder = new EntityConnectionStringBuilder();

					entityBuilder.Metadata = "res://*/ApplicationData.csdl|res://*/ApplicationData.ssdl|res://*/ApplicationData.msl";

					entityBuilder.Provider = "System.Data.SqlClient";
					entityBuilder.ProviderConnectionString = connString;
					this.m_context = new ApplicationData(entityBuilder.ConnectionString);
				}
				return this.m_context;
			}
		}

		#region My Code

		/// <summary>
		/// Reads every picture row, then loads each row's thumbnail bytes.
		/// </summary>
		[Query(IsDefault = true)]
		public IQueryable<UserPicture> GetPictures()
		{
			List<UserPicture> lstUserPictures = new List<UserPicture>();
			// ToList runs the query first, so the file reads below happen in memory and not in
			// SQL.
			lstUserPictures = (from Pictures in Context.Pictures
							   select new UserPicture
							   {
								   Id = Pictures.Id,
								   UserName = Pictures.UserName,
								   PictureName = Pictures.PictureName,
								   ActualFileName = Pictures.ActualFileName,
							   }).ToList();

			foreach (UserPicture objUserPicture in lstUserPictures)
			{
				try
				{
					// For example, "bob_1234.png" becomes "bob_1234_thumb.png".
					string strThumbnailFile = string.Format("{0}_thumb{1}", Path.GetFileNameWithoutExtension(objUserPicture.ActualFileName), Path.GetExtension(objUserPicture.ActualFileName));
					string strFullFilename = Path.Combine(GetFileDirectory(), strThumbnailFile);

					FileStream objFileRead = new FileStream(strFullFilename, FileMode.Open);
					long lngLength = objFileRead.Length;   //lngs is the length of your image  
					byte[] bytImage = new byte[(int)lngLength];
					objFileRead.Read(bytImage, 0, (int)objFileRead.Length);
					objFileRead.Close();
					objUserPicture.FileImage = bytImage;
				}
				catch { }
			}
			return lstUserPictures.AsQueryable();
		}

		/// <summary>
		/// Same as GetPictures, but loads the full-size file instead of the thumbnail.
		/// </summary>
		[Query(IsDefault = true)]
		public IQueryable<BigPicture> GetBigPictures()
		{
			List<BigPicture> lstBigPictures = new List<BigPicture>();
			lstBigPictures = (from Pictures in Context.Pictures
							  select new BigPicture
							  {
								  Id = Pictures.Id,
								  ActualFileName = Pictures.ActualFileName,
							  }).ToList();

			foreach (BigPicture objBigPicture in lstBigPictures)
			{
				try
				{
					// Rebuilding the name this way drops any directory part of ActualFileName.
					string strFileName = string.Format("{0}{1}", Path.GetFileNameWithoutExtension(objBigPicture.ActualFileName), Path.GetExtension(objBigPicture.ActualFileName));
					string strFullFilename = Path.Combine(GetFileDirectory(), strFileName);

					FileStream objFileRead = new FileStream(strFullFilename, FileMode.Open);
					long lngLength = objFileRead.Length;   //lngs is the length of your image  
					byte[] bytImage = new byte[(int)lngLength];
					objFileRead.Read(bytImage, 0, (int)objFileRead.Length);
					objFileRead.Close();
					objBigPicture.FileImage = bytImage;
				}
				catch { }
			}
			return lstBigPictures.AsQueryable();
		}

		/// <summary>
		/// A null UserID returns an empty list without querying.
		/// </summary>
		public IQueryable<UserPicture> GetUserPictures(string UserID)
		{
			List<UserPicture> lstUserPictures = new List<UserPicture>();
			if (UserID != null)
			{
				lstUserPictures = (from Pictures in Context.Pictures
								   where Pictures.UserName == UserID
								   select new UserPicture
								   {
									   Id = Pictures.Id,
									   UserName = Pictures.UserName,
									   PictureName = Pictures.PictureName,
									   ActualFileName = Pictures.ActualFileName,
								   }).ToList();
			}

			foreach (UserPicture objUserPicture in lstUserPictures)
			{
				try
				{
					string strThumbnailFile = string.Format("{0}_thumb{1}", Path.GetFileNameWithoutExtension(objUserPicture.ActualFileName), Path.GetExtension(objUserPicture.ActualFileName));
					string strFullFilename = Path.Combine(GetFileDirectory(), strThumbnailFile);

					FileStream objFileRead = new FileStream(strFullFilename, FileMode.Open);
					long lngLength = objFileRead.Length;   //lngs is the length of your image  
					byte[] bytImage = new byte[(int)lngLength];
					objFileRead.Read(bytImage, 0, (int)objFileRead.Length);
					objFileRead.Close();
					objUserPicture.FileImage = bytImage;
				}
				catch { }
			}
			return lstUserPictures.AsQueryable();
		}

		/// <summary>
		/// A null Id returns an empty new BigPicture, while an Id with no matching row returns
		/// null.
		/// </summary>
		public BigPicture GetBigPicture(int? Id)
		{
			BigPicture objBigPicture = new BigPicture();
			if (Id.HasValue)
			{
				objBigPicture = (from Pictures in Context.Pictures
								 where Pictures.Id == Id
								 select new BigPicture
								 {
									 Id = Pictures.Id,
									 ActualFileName = Pictures.ActualFileName,
								 }).FirstOrDefault();

				if (objBigPicture != null)
				{
					try
					{
						// Unlike GetBigPictures, ActualFileName is combined as stored, directory
						// part included.
						string strFullFilename = Path.Combine(GetFileDirectory(), objBigPicture.ActualFileName);

						FileStream objFileRead = new FileStream(strFullFilename, FileMode.Open);
						long lngLength = objFileRead.Length;   //lngs is the length of your image  
						byte[] bytImage = new byte[(int)lngLength];
						objFileRead.Read(bytImage, 0, (int)objFileRead.Length);
						objFileRead.Close();
						objBigPicture.FileImage = bytImage;
					}
					catch { }
				}
			}
			return objBigPicture;
		}

		/// <summary>
		/// Only PictureName is copied from the client object; the file name and owner stay as
		/// stored.
		/// </summary>
		public void UpdateUserPicture(UserPicture objUserPicture)
		{
			Picture objPicture = Context.Pictures.Where(Pictures => Pictures.Id == objUserPicture.Id).FirstOrDefault();
			if (objPicture == null)
			{
				throw new InvalidOperationException("The picture no longer exists.");
			}
			if (objPicture.UserName != GetCurrentUserName())
			{
				throw new UnauthorizedAccessException("Only the owner can change a picture.");
			}
			objPicture.PictureName = objUserPicture.PictureName;
			Context.SaveChanges();
		}

		public void InsertFile(UserPicture objFileRecord)
		{
			//create the file name   
			string strCurrentUserName = GetCurrentUserName();
			// The name is the user name plus the current tick count, for example "bob_1234.png",
			// and it always ends in ".png" whatever the uploaded bytes hold.
			string strFullFilename = string.Format("{0}_{1}.png", strCurrentUserName, DateTime.Now.Ticks.ToString());
			//create the record and set the properties
			Picture record = Context.CreateObject<Picture>();
			record.ActualFileName = strFullFilename;
			record.PictureName = objFileRecord.PictureName;
			record.UserName = strCurrentUserName;

			//get the phisical path of the files   
			string strPhisicalFilesPath = GetFileDirectory();
			//create the folder if it don't exists   
			EnsureDirectory(new DirectoryInfo(strPhisicalFilesPath));
			//create the actual file path, where the filename is with out the path   
			string uploadPath = Path.Combine(strPhisicalFilesPath, strFullFilename);
			//set the file stream   
			using (Stream objStream = new MemoryStream(objFileRecord.FileImage))
			{
				// A failed delete is ignored; File.Create below overwrites the file anyway.
				FileInfo fileInfo = new FileInfo(uploadPath);
				if (fileInfo.Exists)
				{
					try
					{
						fileInfo.Delete();
					}
					catch { }
				}

				//save the file   
				using (FileStream fs = File.Create(uploadPath))
				{
					SaveFile(objStream, fs);
					fs.Close();
				}

				// Runs only after the using block above has closed the written file.
				MakeThumbnail(uploadPath);
			}

			// The row is added only after the files are written, so an exception while writing
			// leaves no row behind.
			Context.Pictures.AddObject(record);
			Context.SaveChanges(SaveOptions.DetectChangesBeforeSave);

			//set the record's id that it will be able to change the last file   
			objFileRecord.Id = record.Id;
			objFileRecord.ActualFileName = strFullFilename;
		}

		/// <summary>
		/// Does nothing if the caller is not the owner or the row is gone. File delete errors are
		/// ignored, but the row is still removed.
		/// </summary>
		public void DeleteFile(UserPicture objFileRecord)	
		{
			string strCurrentUserName = GetCurrentUserName();
			if (strCurrentUserName == objFileRecord.UserName)
			{
				//get the entity     
				Picture objPicture = (from Pictures in Context.Pictures
						   where Pictures.Id == objFileRecord.Id && Pictures.UserName == strCurrentUserName
						   select Pictures).FirstOrDefault();

				if (objPicture != null)
				{
					try
					{
						string sPhisicalFilesPath = GetFileDirectory();
						string sFileName = objPicture.ActualFileName;

						string thumbName = string.Format("{0}_thumb{1}", Path.GetFileNameWithoutExtension(sFileName), Path.GetExtension(sFileName));

						File.Delete(Path.Combine(sPhisicalFilesPath, thumbName));
						File.Delete(Path.Combine(sPhisicalFilesPath, sFileName));
					}
					catch { }

					//delete the entity    
					Context.Pictures.DeleteObject(objPicture);
					Context.SaveChanges();
				}
			}
		}

		private static string GetFileDirectory()
		{
			// Example: "C:\site\bin\x\" finds "\bin\" at index 7, and Substring(0, 8) gives
			// "C:\site\", which becomes "C:\site\Files". Without a bin segment, "Files" is
			// appended to the root path. Lowercasing makes the search match "BIN" as well.
			string path = HostingEnvironment.MapPath(@"~/");
			int posBin = path.ToLower().IndexOf(Path.DirectorySeparatorChar + "bin" + Path.DirectorySeparatorChar);
			if (posBin > -1)
			{
				path = path.Substring(0, posBin + 1);
			}
			path = path + @"Files";

			return path;
		}

		/// <summary>
		/// check if the directory exists, if the parent exists too
		/// </summary>
		/// <param name="oDirInfo"></param>
		public static void EnsureDirectory(DirectoryInfo oDirInfo)
		{
			// Recurses up to the root first, so every missing ancestor is created before its
			// child.
			if (oDirInfo.Parent != null) EnsureDirectory(oDirInfo.Parent);
			if (!oDirInfo.Exists)
			{
				oDirInfo.Create();
			}
		}

		private void SaveFile(Stream stream, FileStream fs)
		{
			// Copies in 4096-byte chunks until Read returns 0.
			byte[] buffer = new byte[4096];
			int bytesRead;
			while ((bytesRead = stream.Read(buffer, 0, buffer.Length)) != 0)
			{
				fs.Write(buffer, 0, bytesRead);
			}
		}

		/// <summary>   
		/// Create a thumbnail with the size of 150 px.   
		/// </summary>   
		/// <param name="path">The path of the file.</param>   
		private static void MakeThumbnail(string path)
		{
			//create a temporary file name to copy with it in the case if this file is opened  
			string tempName = Path.Combine(Path.GetDirectoryName(path), string.Format(@"{0}_temp{1}", Path.GetFileNameWithoutExtension(path), Path.GetExtension(path)));
			// Image.FromFile reads from the temporary copy rather than from path.
			string thumbName = Path.Combine(Path.GetDirectoryName(path), string.Format(@"{0}_thumb{1}", Path.GetFileNameWithoutExtension(path), Path.GetExtension(path)));

			try
			{
				//try to copy the file   
				File.Copy(path, tempName);
			}
			catch { }

			Image orgImage = null;
			Image imgThumb = null;
			try
			{
				//create the original image   
				orgImage = Image.FromFile(tempName);

				//calculate the ratio for the thumbnail (largest side).   
				float ratio = 150 / (float)Math.Max(orgImage.Height, orgImage.Width);

				//get the thumbnail image   
				imgThumb = orgImage.GetThumbnailImage((int)(orgImage.Width * ratio), (int)(orgImage.Height * ratio), null, System.IntPtr.Zero);

				//save the thumbnail image   
				imgThumb.Save(thumbName);
			}
			finally
			{
				// The images are disposed before the temporary file is deleted, because an image
				// loaded with FromFile holds that file open.
				if (orgImage != null) orgImage.Dispose();
				if (imgThumb != null) imgThumb.Dispose();

				//delete the temporary file, also when the image can't be read or its thumbnail made   
				File.Delete(tempName);
			}
		}

		private static string GetCurrentUserName()
		{
			// An empty name falls back to "TestUser", so every caller without a name shares that
			// one owner.
			string Username = HttpContext.Current.User.Identity.Name;
			if (Username == "")
			{
				Username = "TestUser";
			}
			return (Username);
		}

		#endregion

		/// <summary>
		/// Lets the framework get total counts by running Count over the query.
		/// </summary>
		protected override int Count<T>(IQueryable<T> query)
		{
			return query.Count();
		}
	}
}
