/*
 * Plain message record of a sender, a name and an optional payload; the two-argument constructor
 * leaves data null.
 */
using UnityEngine;

public class Notification {
	public Component sender;
	public string name;
	public object data;
	public Notification(Component aSender, string aName){
		sender = aSender;
		name = aName;
		data = null;
	}
	public Notification(Component aSender, string aName, object aData){
		sender = aSender;
		name = aName;
		data = aData;
	}
}
