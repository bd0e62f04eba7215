/*
 * Collects the per-message sending options in one object. The constructor first sets fixed
 * defaults: link previews, vCard parsing and read receipts on, media conversions off, and every
 * content field empty. It then overwrites five media-format flags from the saved AppSettings, if
 * any are passed in. The object only describes what to send and how; nothing here sends a message.
 */
using System;
using System.Collections.Generic;
using TL;

namespace Obsalin
{
	public class MessageSendOptions
	{
		public bool? linkPreview { get; set; }
		public bool? sendAudioAsVoice { get; set; }
		public bool? sendVideoAsGif { get; set; }
		public bool? sendMediaAsSticker { get; set; }
		public bool? sendMediaAsDocument { get; set; }
		public bool? parseVCards { get; set; }
		public string caption { get; set; }
		public string quotedMessageId { get; set; }
		public List<Contact> mentions { get; set; }
		public bool? sendSeen { get; set; }
		public string stickerAuthor { get; set; }
		public string stickerName { get; set; }
		public List<string> stickerCategories { get; set; }
		public MessageMedia media { get; set; }
		public dynamic extra { get; set; }
		/// <summary>
		/// Can be used to send your own Mentions, 
		/// which can include phone numbers and channel IDs
		/// </summary>
		public List<string> mentionedJidList { get; set; }
		/// <summary>
		/// Same as media property
		/// </summary>
		public MessageMedia attachment { get; set; }
		public Location location { get; set; }
		/// <summary>
		/// Single or list of Contact card VCard strings
		/// </summary>
		public dynamic contactCard { get; set; }
		public List<dynamic> contactCardList { get; set; }
		/// <summary>
		/// The default block never sets this flag, so it stays null unless settings are passed in.
		/// </summary>
		public bool? sendVideoAsSticker { get; set; }
		/// <summary>
		/// If null, default options will be used.
		/// </summary>
		public MessageSendOptions(AppSettings cfg = null)
		{
			linkPreview = true;
			sendAudioAsVoice = false;
			sendVideoAsGif = false;
			sendMediaAsSticker = false;
			sendMediaAsDocument = false;
			parseVCards = true;
			caption = null;
			quotedMessageId = null;
			mentions = null;
			sendSeen = true;
			stickerAuthor = null;
			stickerName = null;
			stickerCategories = null;
			media = null;
			extra = null;
			attachment = null;
			location = null;
			contactCard = null;
			contactCardList = null;
			// This is the only collection created up front, so callers can add mentions directly,
			// while mentions itself stays null.
			mentionedJidList = new List<string>();

			// For example, settings with IsSendVideoAsGif true and the rest false give
			// sendVideoAsGif true, while linkPreview keeps its default of true.
			if (cfg != null)
			{
				sendMediaAsDocument = cfg.IsSendMediaAsDocument;
				sendMediaAsSticker = cfg.IsSendImageAsSticker;
				sendAudioAsVoice = cfg.IsSendAudioAsVoice;
				sendVideoAsSticker = cfg.IsSendVideoAsSticker;
				sendVideoAsGif = cfg.IsSendVideoAsGif;
			}
		}
	}
}
