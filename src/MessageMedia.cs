using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using MimeTypes;

namespace Obsalin
{
	public class MessageMedia : Base
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _mimetype;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _data;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _filename;

		public string mimetype
		{
			get
			{
				return _mimetype;
			}
			set
			{
				_mimetype = value;
			}
		}

		public string data
		{
			get
			{
				return _data;
			}
			set
			{
				_data = value;
			}
		}

		public string filename
		{
			get
			{
				return _filename;
			}
			set
			{
				_filename = value;
			}
		}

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
				string base64FromFile = FileFolderHelpers.GetBase64FromFile(filePath);
				messageMedia.data = base64FromFile;
			}
			catch (global::System.Exception ex)
			{
				global::System.Exception ex2 = ex;
				FrmPlugin.AddLog("჌჈჉჉჉矎ៜ⍉⍌⍘狏䯌䯌⎍" + filePath + "箷箰箪箰" + ex2.Message, "", true);
			}
			return messageMedia;
		}

		public async Task<MessageMedia> fromUrl(string url, fromUrlOptions options = null, string OriginalName = "")
		{
			MessageMedia messageMedia = new MessageMedia();
			try
			{
				messageMedia.filename = Path.GetFileName((!(OriginalName != "")) ? url : OriginalName);
				messageMedia.mimetype = MimeTypeMap.GetMimeType(Path.GetExtension(url).Replace("അ", ""));
				string arg = await FileFolderHelpers.GetBase64FromUrlAsync(url);
				messageMedia.data = arg;
			}
			catch (global::System.Exception ex)
			{
				global::System.Exception ex2 = ex;
				FrmPlugin.AddLog("჌჈჉჉჉矎矎矎矎" + url + "˘˟˅˟" + ex2.Message, "", true);
			}
			return messageMedia;
		}
	}
}
