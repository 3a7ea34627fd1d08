# Placeholder: the real code tool is not part of this source.
import sys
print("ZALLARO_PRO_create_named_point_from_blocks_in_rhino_modeless_python3 ran on %s in %s mode." % (sys.argv[1], sys.argv[2]))
