/*
 * Runs a single registration check one hour after a demo object is constructed, and updates the
 * shared Module flags from its result.
 */
using System;
using WaEvEvent;
using System.Timers;

public unsafe class demo
{

  private System.Timers.Timer mode_timer;

  
  public demo()
  {
      mode_timer = new System.Timers.Timer();
      mode_timer.Elapsed += new System.Timers.ElapsedEventHandler(this.DemoTimerAction);
      
      // Set the Interval to one hour (3600000 ms).
      mode_timer.Interval =3.6e+6;
      // Without this the check would repeat every hour; with it, the check fires once.
      mode_timer.AutoReset = false;

      // Enable mode_timer
      mode_timer.Enabled = true;
      
  }

  private void DemoTimerAction(Object s, ElapsedEventArgs e)
  {
      int result;
      
      // Only REG_FLAG values 1 and 2 run the check. A result of 1 or 2 sets EXPIRED to 1 unless
      // Application_flag is 3, and any other result clears both EXPIRED and REG_FLAG.
      if ((Module.REG_FLAG > 0) && (Module.REG_FLAG <= 2))//Enter the Demo registration
      {
          result = Module.Demo_ValidRegistration();
          if (1 == result || 2 == result) //valid registration
          {
              if (Module.Application_flag != 3)
              {
                  Module.EXPIRED = 1;   
              }
          }          
          else                  //invalid registration
          {
              Module.EXPIRED = 0;
              Module.REG_FLAG = 0;
          }
    }
      return;
}


}
