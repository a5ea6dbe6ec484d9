/*
 * Event payload that carries a list of NodeVO nodes; Nodes stays null until set.
 */
namespace PeldaNo
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class ChangeColorEventArgs : EventArgs
    {
        public List<NodeVO> Nodes { get; set; }
    }
}
