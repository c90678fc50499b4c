using WaEvEvent;
using System.Timers;

public unsafe class Event
{
    //private/////////////////////////////////////
    private bool recal = false;        //if need to recalculate
    private int EventType;        //event type, periodical or irregular, month, year or time.
    private int ActionType = 0;   //0:Normal Velocity 
    
    
    
    /// <summary>
    /// The interval is rebuilt from elapse and the event date and time fields below when recal is
    /// set.
    /// </summary>
    private uint elapse =0;       //elapsed time, used to calculate event's interval
    private int eyear;            //event's year, used to calculate event's interval
    private int emonth;           //event's month, used to calculate event's interval
    private int eday;             //event's day, used to calculate event's interval
    private int ehour;            //event's hour, used to calculate event's interval
    private int eminute;          //event's minute, used to calculate event's interval
    private int esecond;          //event's second, used to calculate event's interval
    private sbyte* EventName;     //name of event
    private sbyte* tokens = null; //input of each event
    private sbyte* ScriptName;    //script name
    private sbyte* FileName;    //file name
    
    private sbyte* user_input;    //input of user 
    private int* days_week;       //week to calculate day information
    private int* days_month;      //month to calculate day information
    /// <summary>
    /// Holds the per-month day counts used in place of days_month when February has 29 days.
    /// </summary>
    private int* days_month2;     //month to calculate day information(February of Leap Year)
    private int num_days;         //number of days
    private int mm;               //month 
    private int dd;               //day
    private int eid;              //event id
    private System.Timers.Timer fm_timer;   //timer
        
}
