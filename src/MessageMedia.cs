/*
 * Packages a file as a file name, a MIME type looked up from its extension, and its content as a
 * Base64 string, read from a local path or downloaded from a URL. Each loader fills a new instance
 * one field at a time. On any exception it logs the error and returns that instance with the
 * remaining fields unset.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using MimeTypes;

namespace Obsalin
{
	public class MessageMedia : Base
	{
		public string mimetype { get; set; }

		public string data { get; set; }

		public string filename { get; set; }

		public MessageMedia()
		{
		}

		public MessageMedia(FrmTelegram frmMsg, string mimetype, string data, string filename = "")
			: base(frmMsg)
		{
			this.mimetype = mimetype;
			this.data = data;
			this.filename = filename;
		}

		public async Task<MessageMedia> fromFilePath(string filePath)
		{
			MessageMedia messageMedia = new MessageMedia();
			try
			{
				messageMedia.filename = Path.GetFileName(filePath);
				messageMedia.mimetype = MimeTypeMap.GetMimeType(Path.GetExtension(filePath).Replace("ⱂ", ""));
				messageMedia.data = FileFolderHelpers.GetBase64FromFile(filePath);
			}
			catch (Exception ex)
			{
				FrmPlugin.AddLog("჌჈჉჉჉矎ៜ⍉⍌⍘狏䯌䯌⎍" + filePath + "箷箰箪箰" + ex.Message, "", true);
			}
			return messageMedia;
		}

		public async Task<MessageMedia> fromUrl(string url, fromUrlOptions options = null, string OriginalName = "")
		{
			MessageMedia messageMedia = new MessageMedia();
			try
			{
				// A non-empty OriginalName replaces the name taken from the URL, but the MIME type
				// is still derived from the URL's extension.
				messageMedia.filename = Path.GetFileName(OriginalName != "" ? OriginalName : url);
				messageMedia.mimetype = MimeTypeMap.GetMimeType(Path.GetExtension(url).Replace("അ", ""));
				messageMedia.data = await FileFolderHelpers.GetBase64FromUrlAsync(url);
			}
			catch (Exception ex)
			{
				FrmPlugin.AddLog("჌჈჉჉჉矎矎矎矎" + url + "˘˟˅˟" + ex.Message, "", true);
			}
			return messageMedia;
		}
	}
}
