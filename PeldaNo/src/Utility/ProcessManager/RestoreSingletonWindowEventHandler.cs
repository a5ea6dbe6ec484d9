/*
 * Handler signature for singleton window restore events, taking plain EventArgs.
 */
using System;

namespace PeldaNo.Utility.ProcessManager
{
    public delegate void RestoreSingletonWindowEventHandler(object sender, EventArgs e);
}
