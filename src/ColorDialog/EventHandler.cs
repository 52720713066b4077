/*
 * Declares a general event callback signature taking a sender and event arguments.
 */
using System;

namespace ColorDialog {
  public delegate void EventHandler(object sender, EventArgs e);
}
