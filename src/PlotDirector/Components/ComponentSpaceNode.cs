/*
 * Gives a plot element lazy access to the cutscene above it and to the container on its direct
 * parent, and caches each lookup once it finds one. The public element and container lists are
 * only declared and initialised here; nothing in this class fills them.
 */
using UnityEngine;
using PlotDirector;
using System.Collections.Generic;

namespace PlotDirector.Components{
    /// <summary>
    /// 空间轨道属性
    /// </summary>
    public class ComponentSpaceNode : ComponentBase{

        private PlotContainer _parentContainer;

        private PlotCutscene _plotCutscene;

        public List<PlotElement> elements     = new List<PlotElement>();
        public List<PlotContainer> containers = new List<PlotContainer>();

        public ComponentSpaceNode(PlotElement element) : base(element){

        }

        public PlotCutscene plotCutscene{
            get{
                if(_plotCutscene == null){
                    // The search starts on the element's own object and moves upward. A null
                    // result is not cached, so the search runs again on the next read.
                    _plotCutscene = element.gameObject.GetComponentInParent<PlotCutscene>();
                }

                return _plotCutscene;
            }
        }

        public PlotContainer parentContainer{

            get{
                if(_parentContainer == null){
                    var parent = element.gameObject.transform.parent;
                    // Only the immediate parent is checked, not further ancestors. A root object
                    // yields null, which is looked up again on the next access.
                    _parentContainer = parent != null ? parent.gameObject.GetComponent<PlotContainer>() : null;
                }
                return _parentContainer;
            }
        }
    }

}
