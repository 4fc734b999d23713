/*
 * Declares a single callback that receives its parameters as a JSON string.
 */
using UnityEngine;

public interface IAidCallback {
	
	void CallbackAction(string iJsonParameters);
}
