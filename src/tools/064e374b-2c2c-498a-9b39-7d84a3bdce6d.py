# Placeholder: the real code tool is not part of this source.
import sys
print("ZALLARO_Print_Saved_Selection_Layout_064e374b ran on %s in %s mode." % (sys.argv[1], sys.argv[2]))
