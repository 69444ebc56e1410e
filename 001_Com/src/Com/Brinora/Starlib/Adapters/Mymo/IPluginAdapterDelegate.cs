using System;
using Android.Runtime;

namespace Com.Brinora.Starlib.Adapters.Mymo {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.brinora.starlib.adapters.mymo']/interface[@name='PluginAdapterDelegate']"
	[Register ("com/brinora/starlib/adapters/mymo/PluginAdapterDelegate", "", "Com.Brinora.Starlib.Adapters.Mymo.IPluginAdapterDelegateInvoker")]
	public interface IPluginAdapterDelegate : IJavaObject {
		
		/// <summary>
		/// The JNI signature "()Landroid/app/Activity;" must match the Java getter exactly; the
		/// runtime resolves the method by name and signature, so renaming or retyping this property
		/// without updating the Register string breaks the call at run time, not at compile time.
		/// </summary>
		global::Android.App.Activity Activity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.mymo']/interface[@name='PluginAdapterDelegate']/method[@name='getActivity' and count(parameter)=0]"
			[Register ("getActivity", "()Landroid/app/Activity;", "GetGetActivityHandler:Com.Brinora.Starlib.Adapters.Mymo.IPluginAdapterDelegateInvoker, CalreDor")] get;
		}

		/// <summary>
		/// Only a getter is registered, so the view cannot be replaced from managed code; the
		/// handler name after the colon must name a method on the invoker type in the CalreDor
		/// assembly or binding fails when the interface is first used.
		/// </summary>
		global::Android.Views.View View {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.mymo']/interface[@name='PluginAdapterDelegate']/method[@name='getView' and count(parameter)=0]"
			[Register ("getView", "()Landroid/view/View;", "GetGetViewHandler:Com.Brinora.Starlib.Adapters.Mymo.IPluginAdapterDelegateInvoker, CalreDor")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.mymo']/interface[@name='PluginAdapterDelegate']/method[@name='fireEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("fireEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetFireEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Brinora.Starlib.Adapters.Mymo.IPluginAdapterDelegateInvoker, CalreDor")]
		void FireEvent (string p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.brinora.starlib.adapters.mymo']/interface[@name='PluginAdapterDelegate']/method[@name='sendPluginResult' and count(parameter)=2 and parameter[1][@type='com.brinora.starlib.adapters.mymo.PluginResult'] and parameter[2][@type='com.brinora.starlib.adapters.JSAdapter']]"
		[Register ("sendPluginResult", "(Lcom/brinora/starlib/adapters/mymo/PluginResult;Lcom/brinora/starlib/adapters/JSAdapter;)V", "GetSendPluginResult_Lcom_brinora_starlib_adapters_mymo_PluginResult_Lcom_brinora_starlib_adapters_JSAdapter_Handler:Com.Brinora.Starlib.Adapters.Mymo.IPluginAdapterDelegateInvoker, CalreDor")]
		void SendPluginResult (Com.Brinora.Starlib.Adapters.Mymo.PluginResult p0, Com.Brinora.Starlib.Adapters.JSAdapter p1);

	}
}
