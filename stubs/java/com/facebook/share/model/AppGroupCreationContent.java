// Stand-in for the SDK's com.facebook.share.model.AppGroupCreationContent (the SDK's Java classes cannot be
// had here): the name and description of a group to create.
package com.facebook.share.model;

public final class AppGroupCreationContent {
	private final String name;
	private final String description;

	private AppGroupCreationContent (Builder builder)
	{
		name = builder.name;
		description = builder.description;
	}

	public String getName () { return name; }

	public String getDescription () { return description; }

	public static final class Builder {
		private String name;
		private String description;

		public Builder setName (String name)
		{
			this.name = name;
			return this;
		}

		public Builder setDescription (String description)
		{
			this.description = description;
			return this;
		}

		public AppGroupCreationContent build () { return new AppGroupCreationContent (this); }
	}
}
