/* Stand-in for the FileMaker plug-in SDK library (FMWrapper): the delete calls that the plug-in makes.
   This stand-in's FileMaker objects are heap blocks from malloc, so deleting one frees it. */
#include <stdlib.h>

void FM_Text_Delete(void *object, void *exception) { free(object); }
void FM_DataVect_Delete(void *object, void *exception) { free(object); }
void FM_QuadChar_Delete(void *object, void *exception) { free(object); }
void FM_DateTime_Delete(void *object, void *exception) { free(object); }
void FM_FixPt_Delete(void *object, void *exception) { free(object); }
void FM_Data_Delete(void *object, void *exception) { free(object); }
