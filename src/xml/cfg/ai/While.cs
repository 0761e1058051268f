using System.IO;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;
namespace xml.cfg.ai {
/// <summary>
/// Expression with a boolean condition and an ordered list of child expressions.
/// </summary>
public class While : Expression {
  /**
  *  éœ?? è¦?? æ¡?? ä»?? åœ?? ä¸?? å¼?? ä»?? æ—¶ ç«? è?? ä¼? æ‰?? è¡? æŒ? ä¸? é?¢ é‚£ ä¸ª exprs ;?? è§? / /  xml . ai . Falsed
  */
	public BoolExpr condition;
	public readonly List<Expression> exprs = new List<Expression>();
  public override void Write(TextWriter _w) {
    base.Write(_w);
    // Condition is written before the list, and Read accepts the two elements in either order.
    XmlMarshaller.Write(_w, "condition", condition);
    XmlMarshaller.Write(_w, "exprs", exprs);
  }

    public override void Read(XmlNode _n) {
        base.Read(_n);
        foreach(XmlNode _sub_ in XmlMarshaller.GetChilds(_n)) {
          switch(_sub_.Name) {


          case "condition": {
            // Resolved to a concrete BoolExpr subclass; stays null when the element is missing.
            condition = XmlMarshaller.ReadDynamicObject<BoolExpr>(_sub_, "xml.cfg.ai");
            break;
          }
          case "exprs": {
            XmlMarshaller.GetChilds(_sub_).ForEach(_3=>{
              // Children are appended, so calling Read twice on one instance duplicates the list.
              exprs.Add(XmlMarshaller.ReadDynamicObject<Expression>(_3, "xml.cfg.ai"));
            });
            break;
          }
          }
        }
    }
}}
