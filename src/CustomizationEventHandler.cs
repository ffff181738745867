/*
 * Provides a static handler with the EventHandler signature whose body is empty, so invoking it
 * does nothing.
 */
#pragma warning disable 1591

using System;

internal class CustomizationEventHandler
{        
    public static void OnBeginCustomizationMode(object sender, EventArgs args)
    {           
    }
};   
#pragma warning restore 1591
