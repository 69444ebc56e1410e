// Stand-in for android.app.Service: a component with a context, made by the framework.
package android.app;

import android.content.Context;

public abstract class Service extends Context {
}
