# Placeholder: the real code tool is not part of this source.
import sys
print("ZALLARO_PRO_Import_Block_Folder ran on %s in %s mode." % (sys.argv[1], sys.argv[2]))
