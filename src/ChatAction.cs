/*
 * Lists the actions that can be applied to a chat or message.
 */
namespace Obsalin
{
	public enum ChatAction
	{
		/// <summary>
		/// Set to zero, so an unassigned ChatAction reads as NotSet.
		/// </summary>
		NotSet = 0,
		/// <summary>
		/// Pins message or chat
		/// </summary>
		Pin,
		/// <summary>
		/// Unpins message or chat
		/// </summary>
		Unpin,
		/// <summary>
		/// Sends a read receipt
		/// </summary>
		Read,
		/// <summary>
		/// Marks last message of a chat unread
		/// </summary>
		Unread,
		/// <summary>
		/// Only clears messages, chats won't be deleted.
		/// </summary>
		ClearMessage,
		LeaveChat,
		DeleteChat,
		AddToList
	}
}
