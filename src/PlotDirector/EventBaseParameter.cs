/*
 * Plot element that carries an editable list of named, typed parameters; the list starts empty.
 */
using System.Collections.Generic;
using UnityEngine;

namespace PlotDirector
{
    public class EventBaseParameter : PlotElement
    {
        [PlotVariable]
        public List<PlotParameter> ParameterList = new List<PlotParameter>();

        public EventBaseParameter()
        {
        }
    }

}
