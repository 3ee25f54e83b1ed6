/*
 * Pairs each radio button with the value it stands for: an OwnSpec, a PartnerSpec, or an Age
 * together with an EventHandler. The classes only store what their constructors receive.
 */
using System;
using System.Windows.Forms;
using static KauteiShinkoku.utility;

namespace KauteiShinkoku
{
#pragma warning disable CS1591
    public class radioButtonHonnin
    {
        public RadioButton radioButton;
        public OwnSpec spec;
        public radioButtonHonnin(RadioButton radio_button, OwnSpec honnin)
        {
            radioButton = radio_button;
            spec = honnin;
        }
    }
    public class radioButtonHaigu
    {
        public RadioButton radioButton;
        public PartnerSpec spec;
        public radioButtonHaigu(RadioButton radio_button, PartnerSpec partner)
        {
            radioButton = radio_button;
            spec = partner;
        }
    }
    public class radioButtonAge : TextBoxCheckName
    {
        public RadioButton radioButton;
        public Age ageD;
        /// <summary>
        /// The constructor always overwrites this null initializer, so the field is null only when
        /// null is passed in.
        /// </summary>
        public EventHandler eventFunction = null;
        public radioButtonAge(RadioButton radio_button,
            Age age, EventHandler event_func)
        {
            radioButton = radio_button;
            ageD = age;
            eventFunction = event_func;
        }
    }
#pragma warning restore CS1591
}
