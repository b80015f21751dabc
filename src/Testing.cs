/*
 * Starts the assigned event directly when T is pressed, outside the sequence system.
 */
using UnityEngine;

public class Testing : MonoBehaviour
{
    public SSEvent testEvent;

   

    private void Update()
    {
        if(Input.GetKeyDown(KeyCode.T) && testEvent != null)
        {
            testEvent.OnEventStart();
        }

       
    }
}
