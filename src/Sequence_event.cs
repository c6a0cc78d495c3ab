/*
 * Holds one sequence: name, text, an index that starts at -1, an ordered list of steps, a
 * transition setting, effect inclusion fields and an effects table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace DLC02
{
    public class Sequence_event
    {
        private string _text;
        private String _name;
        private int _sequence_index=-1;
        /// <summary>
        /// Holds Sequence_Step_event references in insertion order. The Step numbers on the items
        /// are not renumbered by this list.
        /// </summary>
        public List<Sequence_Step_event> Sequence_Step_Events = new List<Sequence_Step_event>();
        public Sequence_Transition sequence_Transition;

        public bool IsEffectIncluded;

        public string EffectName;
        /// <summary>
        /// -1 by default, with IsEffectIncluded starting false.
        /// </summary>
        public int EffectIndex = -1;
        /// <summary>
        /// The public field and the Effect_HT property share one table, and setting the property
        /// replaces it for both.
        /// </summary>
        public Hashtable _effect_HT = new Hashtable();
        public string Text
        {
            get
            {
                return _text;
            }

            set
            {
                _text = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        public int Sequence_index
        {
            get
            {
                return _sequence_index;
            }

            set
            {
                _sequence_index = value;
            }
        }

        public Hashtable Effect_HT
        {
            get
            {
                return _effect_HT;
            }

            set
            {
                _effect_HT = value;
            }
        }
    }
}
