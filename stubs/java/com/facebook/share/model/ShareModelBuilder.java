// Stand-in for the SDK's com.facebook.share.model.ShareModelBuilder (the SDK's Java classes cannot be had here).
package com.facebook.share.model;

import com.facebook.share.ShareBuilder;

public interface ShareModelBuilder<P extends ShareModel, E extends ShareModelBuilder> extends ShareBuilder<P, E> {
	E readFrom (P model);
}
