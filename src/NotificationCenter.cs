using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Delivers a Notification by name to every live observer of that name, through SendMessage.
/// Destroyed observers are skipped and forgotten.
/// </summary>
public class NotificationCenter {
	private static NotificationCenter defaultCenter;
	private Dictionary<string, List<Component>> observers = new Dictionary<string, List<Component>>();

	public static NotificationCenter DefaultCenter(){
		if(defaultCenter == null){
			defaultCenter = new NotificationCenter();
		}
		return defaultCenter;
	}

	public void AddObserver(Component observer, string name){
		if(!observers.ContainsKey(name)){
			observers[name] = new List<Component>();
		}
		if(!observers[name].Contains(observer)){
			observers[name].Add(observer);
		}
	}

	public void PostNotification(Component aSender, string aName){
		if(!observers.ContainsKey(aName)){
			return;
		}
		Notification notification = new Notification(aSender, aName);
		observers[aName].RemoveAll(observer => observer == null);
		foreach(Component observer in observers[aName].ToArray()){
			observer.gameObject.SendMessage(aName, notification);
		}
	}
}
