/*
 * Base64-encodes a byte stream read with getc into characters written with putc.
 * mutilsBase64Encode reads three bytes at a time and passes each group to output64Chunk, with a
 * pad count when the input ends early; output64Chunk writes four characters from base64Chars.
 * Lines end in CR LF, and the output is flushed at the end.
 */
using System;

public partial class CSendEmail
{
    unsafe private string m_sServer;

    unsafe public CSendEmail(sbyte* Server)
    {
        m_sServer = new String(Server);
    }

    unsafe public void mutilsBase64Encode ( _iobuf*  ifp ,  _iobuf*  ofp ) 
    {
      int c ;
      int ocnt ;
        ocnt = 0;
      c = WaEvEvent.Module.getc (ifp );
      if (c != -1) {
      do {
        int d = WaEvEvent.Module.getc (ifp );
        if (d == -1) {
              output64Chunk (c, 0, 0, 2, ofp);
        } else {
        int e = WaEvEvent.Module.getc (ifp );
        if (e == -1) {
                output64Chunk (c, d, 0, 1, ofp);
        } else {
                output64Chunk (c, d, e, 0, ofp);
        }
    }
    ocnt += 4;
    // After 18 groups ocnt reaches 72, so each full line holds 72 characters before CR LF.
    if (ocnt > 71) {
      WaEvEvent.Module.putc(13, ofp);
      WaEvEvent.Module.putc('\n', ofp);
      ocnt = 0;
    }
    c = WaEvEvent.Module.getc (ifp );
      }while (c != -1 );
      // Ends a partial last line with CR LF; empty input writes nothing but is still flushed.
      if (ocnt != 0) {
        WaEvEvent.Module.putc (13 , ofp );
        WaEvEvent.Module.putc ('\n' , ofp );
      }
    }
    WaEvEvent.Module.fflush (ofp );
    }

    private const string base64Chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";

    // Writes the four Base64 characters of the bytes c, d, e; the last pad of them (2 or 1) are '='
    // when the input ended short.
    unsafe private void output64Chunk ( int c, int d, int e, int pad, _iobuf* ofp )
    {
        WaEvEvent.Module.putc (base64Chars[c >> 2], ofp);
        // Example: bytes 77 and 97 with pad 1 give indices 19, 22 and 4 plus one pad, written as
        // TWE=.
        WaEvEvent.Module.putc (base64Chars[((c & 3) << 4) | (d >> 4)], ofp);
        if (pad == 2) {
            WaEvEvent.Module.putc ('=', ofp);
        } else {
            WaEvEvent.Module.putc (base64Chars[((d & 15) << 2) | (e >> 6)], ofp);
        }
        if (pad != 0) {
            WaEvEvent.Module.putc ('=', ofp);
        } else {
            WaEvEvent.Module.putc (base64Chars[e & 63], ofp);
        }
    }
}
