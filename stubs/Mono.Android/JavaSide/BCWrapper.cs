// Stand-in for the wrapper jar's Java class com.alnotor.touchdroidintegrationlib.BCWrapper: it opens a reader of the
// imager with its context, is itself that reader's decode and error callback and passes each of those calls on to
// the callbacks it was constructed with; its other members pass on to the reader.
using System;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Java.Interop;

namespace JavaSide
{
	[JavaClass ("com/alnotor/touchdroidintegrationlib/BCWrapper", "com/zebra/adc/decoder/BarCodeReader$DecodeCallback", "com/zebra/adc/decoder/BarCodeReader$ErrorCallback")]
	sealed class BCWrapper
	{
		const string DecodeSignature = "(II[BLcom/zebra/adc/decoder/BarCodeReader;)V";

		readonly object? context, onscan, onerror;
		BarCodeReader? reader;

		public BCWrapper () : this (null, null, null)
		{
		}

		public BCWrapper (object? ctxt, object? onscan, object? onerror)
		{
			context = ctxt;
			this.onscan = onscan;
			this.onerror = onerror;
			Open ();
		}

		BarCodeReader Reader => reader ?? throw new InvalidOperationException ("The decoder is closed");

		/// <summary>Opens a reader unless one is open.</summary>
		public void Open ()
		{
			if (reader != null && !reader.Dead)
				return;
			reader = BarCodeReader.open (context);
			reader.setDecodeCallback (this);
			reader.setErrorCallback (this);
		}

		public void Close ()
		{
			Reader.release ();
			reader = null;
		}

		public void SetParameter (int paramId, int value) => Reader.setParameter (paramId, value);

		public void SetParameter (int paramId, string value) => Reader.setParameter (paramId, value);

		public int GetNumParameter (int paramId) => Reader.getNumParameter (paramId);

		public string? GetStringParameter (int paramId) => Reader.getStrParameter (paramId);

		public int GetNumProperty (int paramId) => Reader.getNumProperty (paramId);

		public string? GetStringProperty (int paramId) => Reader.getStrProperty (paramId);

		public void StartDecoding () => Reader.startDecode ();

		public void StopDecoding () => Reader.stopDecode ();

		/// <summary>Stops decoding from the main thread's queue, after the current message.</summary>
		public void DispatchStopDecoding ()
		{
			var target = Reader;
			Looper.MainLooper.Post (() => {
				if (!target.Dead && Device.OpenReaders.Contains (target))
					target.stopDecode ();
			});
		}

		public static bool hasPermissions (object context, string [] permissions) =>
			permissions.All (permission => ((Context) context).CheckSelfPermission (permission) == Permission.Granted);

		public void onDecodeComplete (int symbology, int length, byte [] data, object reader)
		{
			if (onscan != null)
				JavaVM.Call (onscan, "onDecodeComplete", DecodeSignature, symbology, length, data, reader);
		}

		public void onEvent (int e, int info, byte [] data, object reader)
		{
			if (onscan != null)
				JavaVM.Call (onscan, "onEvent", DecodeSignature, e, info, data, reader);
		}

		public void onError (int error, object reader)
		{
			if (onerror != null)
				JavaVM.Call (onerror, "onError", "(ILcom/zebra/adc/decoder/BarCodeReader;)V", error, reader);
		}
	}
}
