// Stand-in for the SDK's com.facebook.share.model.ShareOpenGraphContent (the SDK's Java classes cannot be had
// here): an action of some type, and the property that previews it.
package com.facebook.share.model;

public final class ShareOpenGraphContent extends ShareContent {
	private final String actionType;
	private final String previewPropertyName;

	private ShareOpenGraphContent (Builder builder)
	{
		super (builder);
		actionType = builder.actionType;
		previewPropertyName = builder.previewPropertyName;
	}

	public String getActionType () { return actionType; }

	public String getPreviewPropertyName () { return previewPropertyName; }

	public static final class Builder extends ShareContent.Builder<ShareOpenGraphContent, Builder> {
		private String actionType;
		private String previewPropertyName;

		public Builder setActionType (String actionType)
		{
			this.actionType = actionType;
			return this;
		}

		public Builder setPreviewPropertyName (String previewPropertyName)
		{
			this.previewPropertyName = previewPropertyName;
			return this;
		}

		@Override
		public Builder readFrom (ShareOpenGraphContent content)
		{
			return super.readFrom (content)
				.setActionType (content.getActionType ())
				.setPreviewPropertyName (content.getPreviewPropertyName ());
		}

		public ShareOpenGraphContent build () { return new ShareOpenGraphContent (this); }
	}
}
