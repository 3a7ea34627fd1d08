# Placeholder: the real code tool is not part of this source.
import sys
print("ZALLARO_Layout_from_CARTOUCHE ran on %s in %s mode." % (sys.argv[1], sys.argv[2]))
