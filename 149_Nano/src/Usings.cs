global using Android.Runtime;
global using Java.Interop;
global using System;
