/*
 * Checks a keypad code against ten stored user codes and one admin code, using pulses on digital
 * inputs. Each digit press adds the digit to the entry buffer PASS$ and one asterisk to a mask,
 * and both are sent to serial outputs. A STORE press copies the current entry into its slot and
 * resets the entry. ENTER compares the entry with the admin code, then with the BACKDOOR$ input,
 * then with slots 1 to 10 in that order; it pulses the first matching output or raises
 * PASSWORD_WRONG, and a timed wait clears the entry afterwards. LogosSplusInitialize must run
 * first, because it builds every string, signal and handler binding that the other methods use.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Amib.Threading;
using Crestron.SimplSharpPro;
using Crestron.SimplSharpPro.BACnet;
using Crestron.SimplSharpPro.Cec;
using Crestron.SimplSharpPro.CrestronThread;
using Crestron.SimplSharpPro.Cameras;
using Crestron.SimplSharpPro.DeviceSupport;
using Crestron.SimplSharpPro.DM.Card;
using Crestron.SimplSharpPro.DriverStore;
using Crestron.SimplSharpPro.DM.Streaming;
using Crestron.SimplSharpPro.ZigbeeHA;
using Crestron.SimplSharpPro.DM;
using Crestron.SimplSharpPro.DM.Endpoints.Transmitters;
using Crestron.SimplSharpPro.DM.Endpoints.Receivers;
using Crestron.SimplSharpPro.DM.Audio;
using Crestron.SimplSharpPro.DM.Config;
using Crestron.SimplSharpPro.DM.Cards;
using Crestron.SimplSharpPro.DM.Endpoints;
using Crestron.SimplSharpPro.EthernetCommunication;
using Crestron.SimplSharpPro.GeneralIO;
using Crestron.SimplSharpPro.DM.DGE;
using Crestron.SimplSharpPro.Diagnostics;
using Crestron.SimplSharpPro.Display;
using Crestron.SimplSharpPro.Lighting;
using Crestron.SimplSharpPro.Fusion;
using Crestron.SimplSharpPro.UI;
using Crestron.SimplSharpPro.Keypads;
using Crestron.SimplSharpPro.Lighting.Led;
using Crestron.SimplSharpPro.Shading;
using Crestron.SimplSharpPro.Thermostats;
using Crestron.SimplSharpPro.Markets;
using Crestron.SimplSharpPro.Daylight;
using Crestron.SimplSharpPro.DeviceSupport.Nvx;
using Crestron.SimplSharpPro.HLSCloud;
using Crestron.SimplSharpPro.CrestronConnected;

namespace UserModule_PASSWORD_10_ENTRY_
{
    /// <summary>
    /// Each instance keeps its entry buffer and stored codes in instance fields. Every handler and
    /// wait callback reads and writes the same PASS$ and ASTERISK$ buffers, so a digit pressed
    /// while a wait is pending is added to whatever those buffers still hold.
    /// </summary>
    public class UserModuleClass_PASSWORD_10_ENTRY_ : SplusObject
    {
        /// <summary>
        /// This lock is static, so a single lock object is shared by every instance of this module
        /// class.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Stored user codes for slots 1 to 10, each an ASCII string with a capacity of 6. A slot
        /// is written only by its STOREn handler, which copies PASS$ as a whole. Storing with an
        /// empty entry therefore blanks the slot, and a blank slot can never match, because ENTER
        /// ignores empty entries.
        /// </summary>
        CrestronString USERPASS1__DOLLAR__;
        CrestronString USERPASS2__DOLLAR__;
        CrestronString USERPASS3__DOLLAR__;
        CrestronString USERPASS4__DOLLAR__;
        CrestronString USERPASS5__DOLLAR__;
        CrestronString USERPASS6__DOLLAR__;
        CrestronString USERPASS7__DOLLAR__;
        CrestronString USERPASS8__DOLLAR__;
        CrestronString USERPASS9__DOLLAR__;
        CrestronString USERPASS10__DOLLAR__;
        /// <summary>
        /// The admin code. Only STORE_ADMIN writes it, and ENTER checks it before any user slot, so
        /// a user slot holding the same digits as the admin code never fires its own output.
        /// </summary>
        CrestronString ADMINPASS__DOLLAR__;
        /// <summary>
        /// The entry buffer holds the digits pressed since the last clear, up to 6 characters.
        /// ENTER and every STORE handler read it; CLEARUSER, the admin branch of ENTER and both
        /// wait callbacks empty it.
        /// </summary>
        CrestronString PASS__DOLLAR__;
        /// <summary>
        /// The mask gains one asterisk per digit press and is kept in step with PASS$, so
        /// ASTERISK_OUT$ shows the entry length without the digits. For example, after the presses
        /// 4, 7, 1 it holds three asterisks while PASS$ holds 471.
        /// </summary>
        CrestronString ASTERISK__DOLLAR__;
        /// <summary>
        /// Delegate for the wait that ENTER starts. It is created once in LogosSplusInitialize and
        /// passed to CreateWait on each non-empty ENTER press.
        /// </summary>
        WaitFunction __SPLS_TMPVAR__WAITLABEL_4___Callback;
        /// <summary>
        /// Delegate for the wait that STORE_ADMIN starts; when it fires, it only empties the entry
        /// and its two displays.
        /// </summary>
        WaitFunction __SPLS_TMPVAR__WAITLABEL_5___Callback;
        /// <summary>
        /// Nonvolatile structure for this module. Its class declares no members, so none of the
        /// stored codes are kept in it.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        
        
        
        
        /// <summary>
        /// Digital input indexes. LogosSplusInitialize registers each input in m_DigitalInputList
        /// under its index, so every value must be unique within that list. KEY0 to KEY9 use 0 to
        /// 9, CLEAR 10, ENTER 11, STORE_ADMIN 12, and STORE1 to STORE10 use 13 to 22.
        /// </summary>
        const uint KEY0__DigitalInput__ = 0;
        const uint KEY1__DigitalInput__ = 1;
        const uint KEY2__DigitalInput__ = 2;
        const uint KEY3__DigitalInput__ = 3;
        const uint KEY4__DigitalInput__ = 4;
        const uint KEY5__DigitalInput__ = 5;
        const uint KEY6__DigitalInput__ = 6;
        const uint KEY7__DigitalInput__ = 7;
        const uint KEY8__DigitalInput__ = 8;
        const uint KEY9__DigitalInput__ = 9;
        /// <summary>
        /// CLEAR and ENTER come straight after the ten digits, and the save inputs follow them.
        /// </summary>
        const uint CLEAR__DigitalInput__ = 10;
        const uint ENTER__DigitalInput__ = 11;
        const uint STORE_ADMIN__DigitalInput__ = 12;
        const uint STORE1__DigitalInput__ = 13;
        const uint STORE2__DigitalInput__ = 14;
        const uint STORE3__DigitalInput__ = 15;
        const uint STORE4__DigitalInput__ = 16;
        const uint STORE5__DigitalInput__ = 17;
        const uint STORE6__DigitalInput__ = 18;
        const uint STORE7__DigitalInput__ = 19;
        const uint STORE8__DigitalInput__ = 20;
        const uint STORE9__DigitalInput__ = 21;
        const uint STORE10__DigitalInput__ = 22;
        /// <summary>
        /// The only serial input. Its index 0 does not clash with digital input 0, because each
        /// kind of signal is registered in a list of its own.
        /// </summary>
        const uint BACKDOOR__DOLLAR____AnalogSerialInput__ = 0;
        /// <summary>
        /// Digital output indexes: GO_USER1 to GO_USER10 use 0 to 9, GO_ADMIN 10 and PASSWORD_WRONG
        /// 11.
        /// </summary>
        const uint GO_USER1__DigitalOutput__ = 0;
        const uint GO_USER2__DigitalOutput__ = 1;
        const uint GO_USER3__DigitalOutput__ = 2;
        const uint GO_USER4__DigitalOutput__ = 3;
        const uint GO_USER5__DigitalOutput__ = 4;
        const uint GO_USER6__DigitalOutput__ = 5;
        const uint GO_USER7__DigitalOutput__ = 6;
        const uint GO_USER8__DigitalOutput__ = 7;
        const uint GO_USER9__DigitalOutput__ = 8;
        const uint GO_USER10__DigitalOutput__ = 9;
        const uint GO_ADMIN__DigitalOutput__ = 10;
        const uint PASSWORD_WRONG__DigitalOutput__ = 11;
        /// <summary>
        /// Serial output indexes: the two live entry displays use 0 and 1, the ten stored user
        /// slots 2 to 11, and the admin code 12.
        /// </summary>
        const uint ASTERISK_OUT__DOLLAR____AnalogSerialOutput__ = 0;
        const uint PASS_OUT__DOLLAR____AnalogSerialOutput__ = 1;
        const uint PASS_OUT1__DOLLAR____AnalogSerialOutput__ = 2;
        const uint PASS_OUT2__DOLLAR____AnalogSerialOutput__ = 3;
        const uint PASS_OUT3__DOLLAR____AnalogSerialOutput__ = 4;
        const uint PASS_OUT4__DOLLAR____AnalogSerialOutput__ = 5;
        const uint PASS_OUT5__DOLLAR____AnalogSerialOutput__ = 6;
        const uint PASS_OUT6__DOLLAR____AnalogSerialOutput__ = 7;
        const uint PASS_OUT7__DOLLAR____AnalogSerialOutput__ = 8;
        const uint PASS_OUT8__DOLLAR____AnalogSerialOutput__ = 9;
        const uint PASS_OUT9__DOLLAR____AnalogSerialOutput__ = 10;
        const uint PASS_OUT10__DOLLAR____AnalogSerialOutput__ = 11;
        const uint PASS_ADMIN__DOLLAR____AnalogSerialOutput__ = 12;
        
        /// <summary>
        /// Signal objects for the indexes above. LogosSplusInitialize constructs and registers each
        /// one before it attaches any push handler.
        /// </summary>
        DigitalInput KEY0;
        DigitalInput KEY1;
        DigitalInput KEY2;
        DigitalInput KEY3;
        DigitalInput KEY4;
        DigitalInput KEY5;
        DigitalInput KEY6;
        DigitalInput KEY7;
        DigitalInput KEY8;
        DigitalInput KEY9;
        /// <summary>
        /// CLEAR discards the entry and leaves the stored codes untouched.
        /// </summary>
        DigitalInput CLEAR;
        /// <summary>
        /// ENTER triggers the comparison. STORE_ADMIN and STORE1 to STORE10 save the current entry.
        /// </summary>
        DigitalInput ENTER;
        DigitalInput STORE_ADMIN;
        DigitalInput STORE1;
        DigitalInput STORE2;
        DigitalInput STORE3;
        DigitalInput STORE4;
        DigitalInput STORE5;
        DigitalInput STORE6;
        DigitalInput STORE7;
        DigitalInput STORE8;
        DigitalInput STORE9;
        DigitalInput STORE10;
        /// <summary>
        /// Serial value that ENTER compares with the entry, alongside the admin code. Nothing else
        /// reads it, so a new value takes effect at the next ENTER press. Its capacity of 6 matches
        /// the entry buffer.
        /// </summary>
        StringInput BACKDOOR__DOLLAR__;
        /// <summary>
        /// One pulse output per user slot. An ENTER press pulses at most one of them.
        /// </summary>
        DigitalOutput GO_USER1;
        DigitalOutput GO_USER2;
        DigitalOutput GO_USER3;
        DigitalOutput GO_USER4;
        DigitalOutput GO_USER5;
        DigitalOutput GO_USER6;
        DigitalOutput GO_USER7;
        DigitalOutput GO_USER8;
        DigitalOutput GO_USER9;
        DigitalOutput GO_USER10;
        /// <summary>
        /// GO_ADMIN pulses on an admin or BACKDOOR$ match. PASSWORD_WRONG is set and held rather
        /// than pulsed, and it stays high until the ENTER wait callback clears it.
        /// </summary>
        DigitalOutput GO_ADMIN;
        DigitalOutput PASSWORD_WRONG;
        /// <summary>
        /// Live entry displays. One shows the asterisk mask; the other shows the raw entry and also
        /// carries status text such as Password Failed or Admin Password Stored.
        /// </summary>
        StringOutput ASTERISK_OUT__DOLLAR__;
        StringOutput PASS_OUT__DOLLAR__;
        /// <summary>
        /// Displays of the stored codes, one per slot. UPDATE refreshes all of them together.
        /// </summary>
        StringOutput PASS_OUT1__DOLLAR__;
        StringOutput PASS_OUT2__DOLLAR__;
        StringOutput PASS_OUT3__DOLLAR__;
        StringOutput PASS_OUT4__DOLLAR__;
        StringOutput PASS_OUT5__DOLLAR__;
        StringOutput PASS_OUT6__DOLLAR__;
        StringOutput PASS_OUT7__DOLLAR__;
        StringOutput PASS_OUT8__DOLLAR__;
        StringOutput PASS_OUT9__DOLLAR__;
        StringOutput PASS_OUT10__DOLLAR__;
        /// <summary>
        /// Display of the admin code, also refreshed by UPDATE.
        /// </summary>
        StringOutput PASS_ADMIN__DOLLAR__;
        /// <summary>
        /// Sends all eleven stored codes (ten user slots and the admin code) to their serial
        /// outputs in one pass. It rereads every slot instead of only the one that changed, so any
        /// caller can use it after a single change. Every STORE, STORE_ADMIN and CLEAR press passes
        /// through it, directly or through CLEARUSER.
        /// </summary>
        private void UPDATE (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 80;
            PASS_OUT1__DOLLAR__  .UpdateValue ( USERPASS1__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 81;
            PASS_OUT2__DOLLAR__  .UpdateValue ( USERPASS2__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 82;
            PASS_OUT3__DOLLAR__  .UpdateValue ( USERPASS3__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 83;
            PASS_OUT4__DOLLAR__  .UpdateValue ( USERPASS4__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 84;
            PASS_OUT5__DOLLAR__  .UpdateValue ( USERPASS5__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 85;
            PASS_OUT6__DOLLAR__  .UpdateValue ( USERPASS6__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 86;
            PASS_OUT7__DOLLAR__  .UpdateValue ( USERPASS7__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 87;
            PASS_OUT8__DOLLAR__  .UpdateValue ( USERPASS8__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 88;
            PASS_OUT9__DOLLAR__  .UpdateValue ( USERPASS9__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 89;
            PASS_OUT10__DOLLAR__  .UpdateValue ( USERPASS10__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 90;
            // The admin code is published here as well, so STORE_ADMIN can call this same method
            // after it changes ADMINPASS$.
            PASS_ADMIN__DOLLAR__  .UpdateValue ( ADMINPASS__DOLLAR__  ) ; 
            
            }
            
        /// <summary>
        /// Empties the entry buffer, the asterisk mask and both live displays, then republishes the
        /// stored codes. It is called after a STORE press so the new slot shows at once, by CLEAR,
        /// by the ENTER wait callback and at startup.
        /// </summary>
        private void CLEARUSER (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 95;
            // Emptying PASS$ lets the next entry start fresh; without this, the next digit would
            // be added to the code just saved.
            PASS__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 96;
            PASS_OUT__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 97;
            ASTERISK__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 98;
            ASTERISK_OUT__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 99;
            // UPDATE runs last, so a slot that a STOREn handler wrote just before this call
            // already appears on its PASS_OUTn$ output.
            UPDATE ( __context__ ) ; 
            
            }
            
        /// <summary>
        /// Called after each digit press, once PASS$ already holds the new digit. It adds one
        /// asterisk and sends out both buffers. For example, with PASS$ at 12 and two asterisks in
        /// the mask, pressing 5 makes PASS$ 125; this call then makes the mask three asterisks and
        /// sends out 125 and the three asterisks.
        /// </summary>
        private void BUILDSTRING (  SplusExecutionContext __context__ ) 
            { 
            
            __context__.SourceCodeLine = 102;
            // The mask grows only on digit presses. Every path that empties PASS$ also empties the
            // mask, which keeps the two the same length.
            ASTERISK__DOLLAR__  .UpdateValue ( ASTERISK__DOLLAR__ + "*"  ) ; 
            __context__.SourceCodeLine = 103;
            // The raw entry is published from PASS$ here rather than by the key handlers, so every
            // digit key shares one display path.
            PASS_OUT__DOLLAR__  .UpdateValue ( PASS__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 104;
            ASTERISK_OUT__DOLLAR__  .UpdateValue ( ASTERISK__DOLLAR__  ) ; 
            
            }
            
        /// <summary>
        /// Saves the current entry into slot 1, then resets the entry so the saved digits do not
        /// stay on the live displays. The copy must happen before CLEARUSER; swapping the two steps
        /// would store an empty string.
        /// </summary>
        object STORE1_OnPush_0 ( Object __EventInfo__ )
        
            { 
            try
            {
                // Before touching any string, each handler turns its event argument into an
                // execution context. The cast expects SignalEventArgs from the push wrapper.
                SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
                SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
                
                __context__.SourceCodeLine = 115;
                // An empty entry is copied as well and blanks the slot; that slot then never
                // matches, because ENTER acts only on non-empty input.
                USERPASS1__DOLLAR__  .UpdateValue ( PASS__DOLLAR__  ) ; 
                __context__.SourceCodeLine = 116;
                CLEARUSER ( __context__ ) ; 
                
                
            }
            catch(System.Exception ObjectException)
            {
                // Exceptions in the body go to ObjectCatchHandler, and ObjectFinallyHandler runs
                // on every exit path, including after an exception.
                ObjectCatchHandler(ObjectException);
            }
            finally
            {
                ObjectFinallyHandler( __EventInfo__ );
            }
            // The handler returns the module instance, whether or not the body threw.
            return this;
            
        }
        
    /// <summary>
    /// Slot 2 version of the STORE1 handler: it copies PASS$ into USERPASS2$, then clears the entry
    /// and republishes.
    /// </summary>
    object STORE2_OnPush_1 ( Object __EventInfo__ )
    
        { 
        try
        {
            SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
            
            __context__.SourceCodeLine = 120;
            USERPASS2__DOLLAR__  .UpdateValue ( PASS__DOLLAR__  ) ; 
            __context__.SourceCodeLine = 121;
            CLEARUSER ( __context__ ) ; 
            
            
        }
        catch(System.Exception ObjectException)
        {
            ObjectCatchHandler(ObjectException);
        }
        finally
        {
            ObjectFinallyHandler( __EventInfo__ );
        }
        return this;
        
    }
    
/// <summary>
/// Slot 3 version: the copy into USERPASS3$ comes before the clear.
/// </summary>
object STORE3_OnPush_2 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 125;
        USERPASS3__DOLLAR__  .UpdateValue ( PASS__DOLLAR__  ) ; 
        __context__.SourceCodeLine = 126;
        CLEARUSER ( __context__ ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Slot 4 version, with the same copy-then-clear order.
/// </summary>
object STORE4_OnPush_3 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 130;
        USERPASS4__DOLLAR__  .UpdateValue ( PASS__DOLLAR__  ) ; 
        __context__.SourceCodeLine = 131;
        CLEARUSER ( __context__ ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Slot 5 version, with the same copy-then-clear order.
/// </summary>
object STORE5_OnPush_4 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 135;
        USERPASS5__DOLLAR__  .UpdateValue ( PASS__DOLLAR__  ) ; 
        __context__.SourceCodeLine = 136;
        CLEARUSER ( __context__ ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Slot 6 version, with the same copy-then-clear order.
/// </summary>
object STORE6_OnPush_5 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 140;
        USERPASS6__DOLLAR__  .UpdateValue ( PASS__DOLLAR__  ) ; 
        __context__.SourceCodeLine = 141;
        CLEARUSER ( __context__ ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Slot 7 version, with the same copy-then-clear order.
/// </summary>
object STORE7_OnPush_6 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 145;
        USERPASS7__DOLLAR__  .UpdateValue ( PASS__DOLLAR__  ) ; 
        __context__.SourceCodeLine = 146;
        CLEARUSER ( __context__ ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Slot 8 version, with the same copy-then-clear order.
/// </summary>
object STORE8_OnPush_7 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 150;
        USERPASS8__DOLLAR__  .UpdateValue ( PASS__DOLLAR__  ) ; 
        __context__.SourceCodeLine = 151;
        CLEARUSER ( __context__ ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Slot 9 version, with the same copy-then-clear order.
/// </summary>
object STORE9_OnPush_8 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 155;
        USERPASS9__DOLLAR__  .UpdateValue ( PASS__DOLLAR__  ) ; 
        __context__.SourceCodeLine = 156;
        CLEARUSER ( __context__ ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Slot 10 version. This slot is the last comparison ENTER makes before its failure branch.
/// </summary>
object STORE10_OnPush_9 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 160;
        USERPASS10__DOLLAR__  .UpdateValue ( PASS__DOLLAR__  ) ; 
        __context__.SourceCodeLine = 161;
        CLEARUSER ( __context__ ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// CLEAR only discards the entry and refreshes the displays. It starts no wait and cancels none, so
/// a wait started by an earlier ENTER or STORE_ADMIN still fires and clears again.
/// </summary>
object CLEAR_OnPush_10 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 167;
        CLEARUSER ( __context__ ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Digit key 0 adds its character to PASS$, then BUILDSTRING updates the mask and the displays. The
/// digit is added first because BUILDSTRING publishes PASS$ as it stands. KEY1 to KEY9 differ only
/// in the digit they add.
/// </summary>
object KEY0_OnPush_11 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 172;
        // PASS$ was created with a capacity of 6, so the codes entered, stored and compared are at
        // most six characters long.
        PASS__DOLLAR__  .UpdateValue ( PASS__DOLLAR__ + "0"  ) ; 
        __context__.SourceCodeLine = 173;
        BUILDSTRING ( __context__ ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Digit key 1, the same as key 0 with the character 1.
/// </summary>
object KEY1_OnPush_12 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 177;
        PASS__DOLLAR__  .UpdateValue ( PASS__DOLLAR__ + "1"  ) ; 
        __context__.SourceCodeLine = 178;
        BUILDSTRING ( __context__ ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Digit key 2, the same add-then-display order.
/// </summary>
object KEY2_OnPush_13 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 182;
        PASS__DOLLAR__  .UpdateValue ( PASS__DOLLAR__ + "2"  ) ; 
        __context__.SourceCodeLine = 183;
        BUILDSTRING ( __context__ ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Digit key 3, the same add-then-display order.
/// </summary>
object KEY3_OnPush_14 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 187;
        PASS__DOLLAR__  .UpdateValue ( PASS__DOLLAR__ + "3"  ) ; 
        __context__.SourceCodeLine = 188;
        BUILDSTRING ( __context__ ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Digit key 4, the same add-then-display order.
/// </summary>
object KEY4_OnPush_15 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 192;
        PASS__DOLLAR__  .UpdateValue ( PASS__DOLLAR__ + "4"  ) ; 
        __context__.SourceCodeLine = 193;
        BUILDSTRING ( __context__ ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Digit key 5, the same add-then-display order.
/// </summary>
object KEY5_OnPush_16 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 197;
        PASS__DOLLAR__  .UpdateValue ( PASS__DOLLAR__ + "5"  ) ; 
        __context__.SourceCodeLine = 198;
        BUILDSTRING ( __context__ ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Digit key 6, the same add-then-display order.
/// </summary>
object KEY6_OnPush_17 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 202;
        PASS__DOLLAR__  .UpdateValue ( PASS__DOLLAR__ + "6"  ) ; 
        __context__.SourceCodeLine = 203;
        BUILDSTRING ( __context__ ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Digit key 7, the same add-then-display order.
/// </summary>
object KEY7_OnPush_18 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 207;
        PASS__DOLLAR__  .UpdateValue ( PASS__DOLLAR__ + "7"  ) ; 
        __context__.SourceCodeLine = 208;
        BUILDSTRING ( __context__ ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Digit key 8, the same add-then-display order.
/// </summary>
object KEY8_OnPush_19 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 212;
        PASS__DOLLAR__  .UpdateValue ( PASS__DOLLAR__ + "8"  ) ; 
        __context__.SourceCodeLine = 213;
        BUILDSTRING ( __context__ ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Digit key 9, the last of the ten digit handlers.
/// </summary>
object KEY9_OnPush_20 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 217;
        PASS__DOLLAR__  .UpdateValue ( PASS__DOLLAR__ + "9"  ) ; 
        __context__.SourceCodeLine = 218;
        BUILDSTRING ( __context__ ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Checks the entry and signals the result. An empty entry does nothing: no output and no wait.
/// Otherwise the admin code and BACKDOOR$ are tried first, then slots 1 to 10 in order, and the
/// first equal value wins, so a code stored in several slots only ever fires the lowest-numbered
/// one. Every non-empty press then starts a two-second wait that clears the entry and drops
/// PASSWORD_WRONG.
/// </summary>
object ENTER_OnPush_21 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 225;
        // The length check guards every comparison. Inside it PASS$ is non-empty, so an empty
        // admin code, BACKDOOR$ value or user slot can never compare equal, and an unset slot
        // cannot be opened by pressing ENTER with nothing typed.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( PASS__DOLLAR__ ) > 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 227;
            // The two admin conditions are joined by OR, so either one is enough. For example,
            // with 1234 stored as the admin code and BACKDOOR$ set to 9999, entering 9999 pulses
            // GO_ADMIN just as 1234 would.
            if ( Functions.TestForTrue  ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (PASS__DOLLAR__ == ADMINPASS__DOLLAR__) ) || Functions.TestForTrue ( Functions.BoolToInt (PASS__DOLLAR__ == (CrestronString)BACKDOOR__DOLLAR__) ) )  ) ) 
                { 
                __context__.SourceCodeLine = 229;
                // The pulse width of 20 is in hundredths of a second, so GO_ADMIN goes high for
                // 0.2 seconds.
                Functions.Pulse ( 20, GO_ADMIN ) ; 
                __context__.SourceCodeLine = 230;
                // Only the admin branch empties the entry at once. The user branches leave the
                // typed code in PASS$ and on PASS_OUT$ until the wait callback clears it two
                // seconds later.
                PASS__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 231;
                PASS_OUT__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 232;
                ASTERISK__DOLLAR__  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 233;
                ASTERISK_OUT__DOLLAR__  .UpdateValue ( ""  ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 235;
                // User slots are tested in a fixed chain from 1 to 10. Each else branch is reached
                // only if every earlier slot failed to match.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PASS__DOLLAR__ == USERPASS1__DOLLAR__)) ) ) 
                    {
                    __context__.SourceCodeLine = 236;
                    // The same 0.2 second pulse as GO_ADMIN. Each user branch pulses only its own
                    // output and clears nothing.
                    Functions.Pulse ( 20, GO_USER1 ) ; 
                    }
                
                else 
                    {
                    __context__.SourceCodeLine = 237;
                    // Slot 2 is tested only after slot 1 has failed to match.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PASS__DOLLAR__ == USERPASS2__DOLLAR__)) ) ) 
                        {
                        __context__.SourceCodeLine = 238;
                        Functions.Pulse ( 20, GO_USER2 ) ; 
                        }
                    
                    else 
                        {
                        __context__.SourceCodeLine = 239;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PASS__DOLLAR__ == USERPASS3__DOLLAR__)) ) ) 
                            {
                            __context__.SourceCodeLine = 240;
                            Functions.Pulse ( 20, GO_USER3 ) ; 
                            }
                        
                        else 
                            {
                            __context__.SourceCodeLine = 241;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PASS__DOLLAR__ == USERPASS4__DOLLAR__)) ) ) 
                                {
                                __context__.SourceCodeLine = 242;
                                Functions.Pulse ( 20, GO_USER4 ) ; 
                                }
                            
                            else 
                                {
                                __context__.SourceCodeLine = 243;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PASS__DOLLAR__ == USERPASS5__DOLLAR__)) ) ) 
                                    {
                                    __context__.SourceCodeLine = 244;
                                    Functions.Pulse ( 20, GO_USER5 ) ; 
                                    }
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 245;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PASS__DOLLAR__ == USERPASS6__DOLLAR__)) ) ) 
                                        {
                                        __context__.SourceCodeLine = 246;
                                        Functions.Pulse ( 20, GO_USER6 ) ; 
                                        }
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 247;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PASS__DOLLAR__ == USERPASS7__DOLLAR__)) ) ) 
                                            {
                                            __context__.SourceCodeLine = 248;
                                            Functions.Pulse ( 20, GO_USER7 ) ; 
                                            }
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 249;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PASS__DOLLAR__ == USERPASS8__DOLLAR__)) ) ) 
                                                {
                                                __context__.SourceCodeLine = 250;
                                                Functions.Pulse ( 20, GO_USER8 ) ; 
                                                }
                                            
                                            else 
                                                {
                                                __context__.SourceCodeLine = 251;
                                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PASS__DOLLAR__ == USERPASS9__DOLLAR__)) ) ) 
                                                    {
                                                    __context__.SourceCodeLine = 252;
                                                    Functions.Pulse ( 20, GO_USER9 ) ; 
                                                    }
                                                
                                                else 
                                                    {
                                                    __context__.SourceCodeLine = 253;
                                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (PASS__DOLLAR__ == USERPASS10__DOLLAR__)) ) ) 
                                                        {
                                                        __context__.SourceCodeLine = 254;
                                                        // Slot 10 is the final match before the failure
                                                        // branch.
                                                        Functions.Pulse ( 20, GO_USER10 ) ; 
                                                        }
                                                    
                                                    else 
                                                        {
                                                        __context__.SourceCodeLine = 258;
                                                        // Reached only when the entry matched neither admin
                                                        // value nor any slot. The raw display is overwritten
                                                        // with status text, while ASTERISK_OUT$ keeps its
                                                        // asterisks.
                                                        PASS_OUT__DOLLAR__  .UpdateValue ( "Password Failed"  ) ; 
                                                        __context__.SourceCodeLine = 259;
                                                        // PASSWORD_WRONG is set rather than pulsed, so it
                                                        // stays high until the wait callback writes 0 about
                                                        // two seconds later.
                                                        PASSWORD_WRONG  .Value = 1 ; 
                                                        }
                                                    
                                                    }
                                                
                                                }
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            __context__.SourceCodeLine = 261;
            // Started for every non-empty entry, matched or not, including the admin branch, which
            // has already emptied the buffers. A delay of 200 hundredths of a second gives two
            // seconds before __SPLS_TMPVAR__WAITLABEL_4___CallbackFn runs.
            CreateWait ( "__SPLS_TMPVAR__WAITLABEL_4__" , 200 , __SPLS_TMPVAR__WAITLABEL_4___Callback ) ; 
            
            } 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Runs when the ENTER wait expires. It drops PASSWORD_WRONG, empties the entry and its displays,
/// and calls CLEARUSER, which empties the same four strings again and republishes the stored slots
/// through UPDATE.
/// </summary>
public void __SPLS_TMPVAR__WAITLABEL_4___CallbackFn( object stateInfo )
{

    try 
    {
    // The wait object arrives as the state argument, and the execution context is built from it.
    Wait __LocalWait__ = (Wait)stateInfo;
    SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
    __LocalWait__.RemoveFromList();
    
        __context__.SourceCodeLine = 262;
        // This is the only place that sets PASSWORD_WRONG back to 0, so after a failed ENTER it
        // stays high until this callback runs.
        PASSWORD_WRONG  .Value = 0 ; 
        __context__.SourceCodeLine = 263;
        PASS__DOLLAR__  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 264;
        PASS_OUT__DOLLAR__  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 265;
        ASTERISK__DOLLAR__  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 266;
        ASTERISK_OUT__DOLLAR__  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 267;
        // The explicit clears above repeat what CLEARUSER does; the extra effect of this call is
        // its UPDATE step.
        CLEARUSER ( __context__ ) ; 
        
        
    
    }
    
            catch(System.Exception ObjectException)
            {
                ObjectCatchHandler(ObjectException);
            }
            finally
            {
                // Unlike the push handlers, the wait callbacks call ObjectFinallyHandler with no
                // argument, because there is no event argument to pass.
                ObjectFinallyHandler();
            }
        }
        
    
/// <summary>
/// Saves the current entry as the admin code, publishes it at once through UPDATE, and shows a
/// confirmation on both live displays. The entry is not cleared here: PASS$ and the mask keep the
/// saved digits until the wait callback empties them two seconds later, so a digit pressed in that
/// window is added to PASS$ after those digits. Storing an empty entry leaves the admin code empty,
/// which no ENTER press can match, although BACKDOOR$ still can.
/// </summary>
object STORE_ADMIN_OnPush_22 ( Object __EventInfo__ )

    { 
    try
    {
        SignalEventArgs __args__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode( __args__ );
        
        __context__.SourceCodeLine = 274;
        ADMINPASS__DOLLAR__  .UpdateValue ( PASS__DOLLAR__  ) ; 
        __context__.SourceCodeLine = 275;
        UPDATE ( __context__ ) ; 
        __context__.SourceCodeLine = 276;
        // Both live displays show the confirmation text in place of the asterisks and the raw
        // entry.
        ASTERISK_OUT__DOLLAR__  .UpdateValue ( "Admin Password Stored"  ) ; 
        __context__.SourceCodeLine = 277;
        PASS_OUT__DOLLAR__  .UpdateValue ( "Admin Password Stored"  ) ; 
        __context__.SourceCodeLine = 278;
        // The same 200 hundredths of a second delay as ENTER, but with its own label and callback,
        // so the two waits are tracked separately.
        CreateWait ( "__SPLS_TMPVAR__WAITLABEL_5__" , 200 , __SPLS_TMPVAR__WAITLABEL_5___Callback ) ; 
        
        
    }
    catch(System.Exception ObjectException)
    {
        ObjectCatchHandler(ObjectException);
    }
    finally
    {
        ObjectFinallyHandler( __EventInfo__ );
    }
    return this;
    
}

/// <summary>
/// Empties the entry buffers and live displays after STORE_ADMIN. It does not call CLEARUSER, so
/// the stored slots are not republished; the handler already ran UPDATE.
/// </summary>
public void __SPLS_TMPVAR__WAITLABEL_5___CallbackFn( object stateInfo )
{

    try 
    {
    Wait __LocalWait__ = (Wait)stateInfo;
    SplusExecutionContext __context__ = SplusThreadStartCode(__LocalWait__);
    // The wait is taken off its list before the body runs, the same order as in the ENTER
    // callback.
    __LocalWait__.RemoveFromList();
    
        __context__.SourceCodeLine = 279;
        PASS__DOLLAR__  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 280;
        PASS_OUT__DOLLAR__  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 281;
        ASTERISK__DOLLAR__  .UpdateValue ( ""  ) ; 
        __context__.SourceCodeLine = 282;
        ASTERISK_OUT__DOLLAR__  .UpdateValue ( ""  ) ; 
        
        
    
    }
    
            catch(System.Exception ObjectException)
            {
                ObjectCatchHandler(ObjectException);
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }
        
    /// <summary>
    /// Startup body. It empties the entry buffers and live displays, then CLEARUSER repeats the
    /// clears and publishes every stored slot through UPDATE, so each serial output is written once
    /// at start.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            __context__.SourceCodeLine = 311;
            PASS__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 312;
            PASS_OUT__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 313;
            ASTERISK__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 314;
            ASTERISK_OUT__DOLLAR__  .UpdateValue ( ""  ) ; 
            __context__.SourceCodeLine = 315;
            CLEARUSER ( __context__ ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        
    }
    
    /// <summary>
    /// Builds every member the other methods use, in order: string buffers first, then input and
    /// output signals registered under their index constants, then the two wait delegates, and only
    /// then the push handlers. This means no handler is attached to a signal, or reaches a string,
    /// that does not yet exist.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        // The SocketInfo instance supplies the host name resolver that is stored in the shared
        // initial parameters.
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        _SplusNVRAM = new SplusNVRAM( this );
        
        // All thirteen working strings are ASCII with a capacity of 6, so every code the module
        // can store, enter or compare is at most six characters long.
        USERPASS1__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
        USERPASS2__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
        USERPASS3__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
        USERPASS4__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
        USERPASS5__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
        USERPASS6__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
        USERPASS7__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
        USERPASS8__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
        USERPASS9__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
        USERPASS10__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
        ADMINPASS__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
        // PASS$ and ASTERISK$ share the same capacity, so the mask can hold one asterisk for each
        // digit the entry holds.
        PASS__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
        ASTERISK__DOLLAR__  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 6, this );
        
        // Each input is constructed with its index constant and added to m_DigitalInputList under
        // that same constant, so the list key and the signal's own index are identical.
        KEY0 = new DigitalInput( KEY0__DigitalInput__, this );
        m_DigitalInputList.Add( KEY0__DigitalInput__, KEY0 );
        
        KEY1 = new DigitalInput( KEY1__DigitalInput__, this );
        m_DigitalInputList.Add( KEY1__DigitalInput__, KEY1 );
        
        KEY2 = new DigitalInput( KEY2__DigitalInput__, this );
        m_DigitalInputList.Add( KEY2__DigitalInput__, KEY2 );
        
        KEY3 = new DigitalInput( KEY3__DigitalInput__, this );
        m_DigitalInputList.Add( KEY3__DigitalInput__, KEY3 );
        
        KEY4 = new DigitalInput( KEY4__DigitalInput__, this );
        m_DigitalInputList.Add( KEY4__DigitalInput__, KEY4 );
        
        KEY5 = new DigitalInput( KEY5__DigitalInput__, this );
        m_DigitalInputList.Add( KEY5__DigitalInput__, KEY5 );
        
        KEY6 = new DigitalInput( KEY6__DigitalInput__, this );
        m_DigitalInputList.Add( KEY6__DigitalInput__, KEY6 );
        
        KEY7 = new DigitalInput( KEY7__DigitalInput__, this );
        m_DigitalInputList.Add( KEY7__DigitalInput__, KEY7 );
        
        KEY8 = new DigitalInput( KEY8__DigitalInput__, this );
        m_DigitalInputList.Add( KEY8__DigitalInput__, KEY8 );
        
        KEY9 = new DigitalInput( KEY9__DigitalInput__, this );
        m_DigitalInputList.Add( KEY9__DigitalInput__, KEY9 );
        
        CLEAR = new DigitalInput( CLEAR__DigitalInput__, this );
        m_DigitalInputList.Add( CLEAR__DigitalInput__, CLEAR );
        
        ENTER = new DigitalInput( ENTER__DigitalInput__, this );
        m_DigitalInputList.Add( ENTER__DigitalInput__, ENTER );
        
        STORE_ADMIN = new DigitalInput( STORE_ADMIN__DigitalInput__, this );
        m_DigitalInputList.Add( STORE_ADMIN__DigitalInput__, STORE_ADMIN );
        
        STORE1 = new DigitalInput( STORE1__DigitalInput__, this );
        m_DigitalInputList.Add( STORE1__DigitalInput__, STORE1 );
        
        STORE2 = new DigitalInput( STORE2__DigitalInput__, this );
        m_DigitalInputList.Add( STORE2__DigitalInput__, STORE2 );
        
        STORE3 = new DigitalInput( STORE3__DigitalInput__, this );
        m_DigitalInputList.Add( STORE3__DigitalInput__, STORE3 );
        
        STORE4 = new DigitalInput( STORE4__DigitalInput__, this );
        m_DigitalInputList.Add( STORE4__DigitalInput__, STORE4 );
        
        STORE5 = new DigitalInput( STORE5__DigitalInput__, this );
        m_DigitalInputList.Add( STORE5__DigitalInput__, STORE5 );
        
        STORE6 = new DigitalInput( STORE6__DigitalInput__, this );
        m_DigitalInputList.Add( STORE6__DigitalInput__, STORE6 );
        
        STORE7 = new DigitalInput( STORE7__DigitalInput__, this );
        m_DigitalInputList.Add( STORE7__DigitalInput__, STORE7 );
        
        STORE8 = new DigitalInput( STORE8__DigitalInput__, this );
        m_DigitalInputList.Add( STORE8__DigitalInput__, STORE8 );
        
        STORE9 = new DigitalInput( STORE9__DigitalInput__, this );
        m_DigitalInputList.Add( STORE9__DigitalInput__, STORE9 );
        
        STORE10 = new DigitalInput( STORE10__DigitalInput__, this );
        m_DigitalInputList.Add( STORE10__DigitalInput__, STORE10 );
        
        
        // BACKDOOR$ accepts up to 6 characters, the same limit as the entry it is compared with.
        BACKDOOR__DOLLAR__ = new StringInput( BACKDOOR__DOLLAR____AnalogSerialInput__, 6, this );
        m_StringInputList.Add( BACKDOOR__DOLLAR____AnalogSerialInput__, BACKDOOR__DOLLAR__ );
        
        
        // Digital outputs are registered the same way in m_DigitalOutputList. Their indexes start
        // again at 0, because each list is keyed on its own.
        GO_USER1 = new DigitalOutput( GO_USER1__DigitalOutput__, this );
        m_DigitalOutputList.Add( GO_USER1__DigitalOutput__, GO_USER1 );
        
        GO_USER2 = new DigitalOutput( GO_USER2__DigitalOutput__, this );
        m_DigitalOutputList.Add( GO_USER2__DigitalOutput__, GO_USER2 );
        
        GO_USER3 = new DigitalOutput( GO_USER3__DigitalOutput__, this );
        m_DigitalOutputList.Add( GO_USER3__DigitalOutput__, GO_USER3 );
        
        GO_USER4 = new DigitalOutput( GO_USER4__DigitalOutput__, this );
        m_DigitalOutputList.Add( GO_USER4__DigitalOutput__, GO_USER4 );
        
        GO_USER5 = new DigitalOutput( GO_USER5__DigitalOutput__, this );
        m_DigitalOutputList.Add( GO_USER5__DigitalOutput__, GO_USER5 );
        
        GO_USER6 = new DigitalOutput( GO_USER6__DigitalOutput__, this );
        m_DigitalOutputList.Add( GO_USER6__DigitalOutput__, GO_USER6 );
        
        GO_USER7 = new DigitalOutput( GO_USER7__DigitalOutput__, this );
        m_DigitalOutputList.Add( GO_USER7__DigitalOutput__, GO_USER7 );
        
        GO_USER8 = new DigitalOutput( GO_USER8__DigitalOutput__, this );
        m_DigitalOutputList.Add( GO_USER8__DigitalOutput__, GO_USER8 );
        
        GO_USER9 = new DigitalOutput( GO_USER9__DigitalOutput__, this );
        m_DigitalOutputList.Add( GO_USER9__DigitalOutput__, GO_USER9 );
        
        GO_USER10 = new DigitalOutput( GO_USER10__DigitalOutput__, this );
        m_DigitalOutputList.Add( GO_USER10__DigitalOutput__, GO_USER10 );
        
        GO_ADMIN = new DigitalOutput( GO_ADMIN__DigitalOutput__, this );
        m_DigitalOutputList.Add( GO_ADMIN__DigitalOutput__, GO_ADMIN );
        
        PASSWORD_WRONG = new DigitalOutput( PASSWORD_WRONG__DigitalOutput__, this );
        m_DigitalOutputList.Add( PASSWORD_WRONG__DigitalOutput__, PASSWORD_WRONG );
        
        // Serial outputs go into m_StringOutputList; unlike the serial input, they take no length
        // argument.
        ASTERISK_OUT__DOLLAR__ = new StringOutput( ASTERISK_OUT__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( ASTERISK_OUT__DOLLAR____AnalogSerialOutput__, ASTERISK_OUT__DOLLAR__ );
        
        PASS_OUT__DOLLAR__ = new StringOutput( PASS_OUT__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( PASS_OUT__DOLLAR____AnalogSerialOutput__, PASS_OUT__DOLLAR__ );
        
        PASS_OUT1__DOLLAR__ = new StringOutput( PASS_OUT1__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( PASS_OUT1__DOLLAR____AnalogSerialOutput__, PASS_OUT1__DOLLAR__ );
        
        PASS_OUT2__DOLLAR__ = new StringOutput( PASS_OUT2__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( PASS_OUT2__DOLLAR____AnalogSerialOutput__, PASS_OUT2__DOLLAR__ );
        
        PASS_OUT3__DOLLAR__ = new StringOutput( PASS_OUT3__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( PASS_OUT3__DOLLAR____AnalogSerialOutput__, PASS_OUT3__DOLLAR__ );
        
        PASS_OUT4__DOLLAR__ = new StringOutput( PASS_OUT4__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( PASS_OUT4__DOLLAR____AnalogSerialOutput__, PASS_OUT4__DOLLAR__ );
        
        PASS_OUT5__DOLLAR__ = new StringOutput( PASS_OUT5__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( PASS_OUT5__DOLLAR____AnalogSerialOutput__, PASS_OUT5__DOLLAR__ );
        
        PASS_OUT6__DOLLAR__ = new StringOutput( PASS_OUT6__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( PASS_OUT6__DOLLAR____AnalogSerialOutput__, PASS_OUT6__DOLLAR__ );
        
        PASS_OUT7__DOLLAR__ = new StringOutput( PASS_OUT7__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( PASS_OUT7__DOLLAR____AnalogSerialOutput__, PASS_OUT7__DOLLAR__ );
        
        PASS_OUT8__DOLLAR__ = new StringOutput( PASS_OUT8__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( PASS_OUT8__DOLLAR____AnalogSerialOutput__, PASS_OUT8__DOLLAR__ );
        
        PASS_OUT9__DOLLAR__ = new StringOutput( PASS_OUT9__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( PASS_OUT9__DOLLAR____AnalogSerialOutput__, PASS_OUT9__DOLLAR__ );
        
        PASS_OUT10__DOLLAR__ = new StringOutput( PASS_OUT10__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( PASS_OUT10__DOLLAR____AnalogSerialOutput__, PASS_OUT10__DOLLAR__ );
        
        PASS_ADMIN__DOLLAR__ = new StringOutput( PASS_ADMIN__DOLLAR____AnalogSerialOutput__, this );
        m_StringOutputList.Add( PASS_ADMIN__DOLLAR____AnalogSerialOutput__, PASS_ADMIN__DOLLAR__ );
        
        // The wait delegates are built before any handler that passes them to CreateWait is
        // attached.
        __SPLS_TMPVAR__WAITLABEL_4___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_4___CallbackFn );
        __SPLS_TMPVAR__WAITLABEL_5___Callback = new WaitFunction( __SPLS_TMPVAR__WAITLABEL_5___CallbackFn );
        
        // Every handler is attached to its input's OnDigitalPush list, so only presses act and
        // releases do nothing. The STORE handlers are wired first, but each input has exactly one
        // handler, so this order does not change any result.
        STORE1.OnDigitalPush.Add( new InputChangeHandlerWrapper( STORE1_OnPush_0, false ) );
        STORE2.OnDigitalPush.Add( new InputChangeHandlerWrapper( STORE2_OnPush_1, false ) );
        STORE3.OnDigitalPush.Add( new InputChangeHandlerWrapper( STORE3_OnPush_2, false ) );
        STORE4.OnDigitalPush.Add( new InputChangeHandlerWrapper( STORE4_OnPush_3, false ) );
        STORE5.OnDigitalPush.Add( new InputChangeHandlerWrapper( STORE5_OnPush_4, false ) );
        STORE6.OnDigitalPush.Add( new InputChangeHandlerWrapper( STORE6_OnPush_5, false ) );
        STORE7.OnDigitalPush.Add( new InputChangeHandlerWrapper( STORE7_OnPush_6, false ) );
        STORE8.OnDigitalPush.Add( new InputChangeHandlerWrapper( STORE8_OnPush_7, false ) );
        STORE9.OnDigitalPush.Add( new InputChangeHandlerWrapper( STORE9_OnPush_8, false ) );
        STORE10.OnDigitalPush.Add( new InputChangeHandlerWrapper( STORE10_OnPush_9, false ) );
        // CLEAR gets its own handler, separate from the STORE handlers, even though all of them
        // end in CLEARUSER.
        CLEAR.OnDigitalPush.Add( new InputChangeHandlerWrapper( CLEAR_OnPush_10, false ) );
        // The digit keys are wired to their handlers in order from 0 to 9.
        KEY0.OnDigitalPush.Add( new InputChangeHandlerWrapper( KEY0_OnPush_11, false ) );
        KEY1.OnDigitalPush.Add( new InputChangeHandlerWrapper( KEY1_OnPush_12, false ) );
        KEY2.OnDigitalPush.Add( new InputChangeHandlerWrapper( KEY2_OnPush_13, false ) );
        KEY3.OnDigitalPush.Add( new InputChangeHandlerWrapper( KEY3_OnPush_14, false ) );
        KEY4.OnDigitalPush.Add( new InputChangeHandlerWrapper( KEY4_OnPush_15, false ) );
        KEY5.OnDigitalPush.Add( new InputChangeHandlerWrapper( KEY5_OnPush_16, false ) );
        KEY6.OnDigitalPush.Add( new InputChangeHandlerWrapper( KEY6_OnPush_17, false ) );
        KEY7.OnDigitalPush.Add( new InputChangeHandlerWrapper( KEY7_OnPush_18, false ) );
        KEY8.OnDigitalPush.Add( new InputChangeHandlerWrapper( KEY8_OnPush_19, false ) );
        KEY9.OnDigitalPush.Add( new InputChangeHandlerWrapper( KEY9_OnPush_20, false ) );
        // ENTER and STORE_ADMIN are the two handlers that start waits.
        ENTER.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENTER_OnPush_21, false ) );
        STORE_ADMIN.OnDigitalPush.Add( new InputChangeHandlerWrapper( STORE_ADMIN_OnPush_22, false ) );
        
        // NVRAM setup comes after all signals and handlers have been created.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
    }
    
    /// <summary>
    /// Does nothing; all setup is in LogosSplusInitialize.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        
        
    }
    
    /// <summary>
    /// The constructor only passes the instance name, reference ID and encoding to SplusObject; the
    /// signals are created later in LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_PASSWORD_10_ENTRY_ ( string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Returns 1 for a null reference and 0 otherwise, giving an integer result instead of a bool.
    /// </summary>
    public int IsNull( object obj)
    { 
        return (obj == null) ? 1 : 0; 
         }
    /// <summary>
    /// Structure for nonvolatile values. It declares no fields, so none of this module's codes are
    /// kept in it.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
    
    }
    
     /// <summary>
     /// Wrapper over CEvent that turns each bool result into 1 or 0.
     /// </summary>
     public class __CEvent__ : CEvent
    {
        public __CEvent__() : base() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
     /// <summary>
     /// Wrapper over CMutex; WaitForMutex likewise reports 1 for true and 0 for false.
     /// </summary>
     public class __CMutex__ : CMutex
    {
        public __CMutex__() : base() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
     }

}
}
