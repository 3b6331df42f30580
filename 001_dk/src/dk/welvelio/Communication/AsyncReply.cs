/*
 * Wraps a reply target with its own GUID identity. Equality and hashing use only that id, so two
 * wrappers with the same id are equal even when their targets differ. The sender identifier stays
 * separate and has no effect on equality.
 */
namespace dk.welvelio.Communication
{
	using System;

	[Serializable]
	public class AsyncReply
	{
		private String uniqueId;
		private IAsyncReply sender;
		/// <summary>
		/// Holds "???" until setSenderIdentifier is called.
		/// </summary>
		private String senderIdentifier = "???";

		public AsyncReply(IAsyncReply sender) {
			setAsyncReply(sender);
		}
		
		/// <summary>
		/// Retargeting also issues a fresh GUID, so a copy that was equal before no longer matches.
		/// </summary>
		public void setAsyncReply(IAsyncReply sender) {
			this.sender = sender;
			this.uniqueId = Guid.NewGuid().ToString();
		}

		public void setUniqueId(String uniqueId) {
			this.uniqueId = uniqueId;
		}

		public void setSenderIdentifier(String senderIdentifier) {
			this.senderIdentifier = senderIdentifier;
		}

		public override bool Equals(object obj) {
			if (obj == null) return false;
			if (this.GetType() != obj.GetType()) return false;
			AsyncReply ar = (AsyncReply)obj;
			return uniqueId.Equals(ar.getUniqueId());
		}

		public override int GetHashCode() {
			return uniqueId.GetHashCode();
		}

		public String getUniqueId() { return uniqueId; }
		public String getSenderIdentifier() { return senderIdentifier; }
		public IAsyncReply getIAsyncReply() { return sender; }
	}
}
