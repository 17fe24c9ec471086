/*
 * Popup text with a title, a button title and a button callback, which may be left unset.
 */
using System;

namespace PlayerPotentials.Core.Models
{
    public class Popup
    {
        public string Content { get; set; }

        public string ButtonTitle { get; set; }

        public string Title { get; set; }

        public Action ButtonAction { get; set; }
    }
}
