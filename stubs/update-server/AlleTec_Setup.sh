# Stand-in for the AlleTec installer the upgrade downloads and starts: it installs nothing, it only
# appends a line to installer.log in the host state run folder (ALLETEC_HOST_STATE, else /tmp).
echo "$(date '+%Y-%m-%d %H:%M:%S') installer stand-in ran: $0" >> "${ALLETEC_HOST_STATE:-/tmp}/installer.log"
