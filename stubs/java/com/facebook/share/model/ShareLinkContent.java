// Stand-in for the SDK's com.facebook.share.model.ShareLinkContent (the SDK's Java classes cannot be had
// here): a link, with a quote.
package com.facebook.share.model;

public final class ShareLinkContent extends ShareContent {
	private final String quote;

	private ShareLinkContent (Builder builder)
	{
		super (builder);
		quote = builder.quote;
	}

	public String getQuote () { return quote; }

	public static final class Builder extends ShareContent.Builder<ShareLinkContent, Builder> {
		private String quote;

		public Builder setQuote (String quote)
		{
			this.quote = quote;
			return this;
		}

		@Override
		public Builder readFrom (ShareLinkContent content) { return super.readFrom (content).setQuote (content.getQuote ()); }

		public ShareLinkContent build () { return new ShareLinkContent (this); }
	}
}
