/*
 * Declares a handler signature taking a sender and event arguments.
 */
using System;

namespace WiFiSharing
{
    public delegate void ChangeTextHandler(object sender, EventArgs e);
}
