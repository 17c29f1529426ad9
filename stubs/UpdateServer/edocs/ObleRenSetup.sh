#!/bin/sh
# Stand-in update installer served by the stand-in update server (stubs/UpdateServer); it installs nothing.
echo "ObleRen update installer stand-in: nothing to install."
