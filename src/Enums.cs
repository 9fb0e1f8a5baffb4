namespace SoltaTix
{
    public enum Device_Type { CV200LG }

    public enum CommandType { READ, WRITE }

    public enum CommandStep { Wakeup, ReadSoftwareVersion, ReadHardwareVersion, ReadProtocolVersion, ReadIMEI, ExecutingCMD, GotoSleep, Finished }

    public enum CommandResultType { PASS, FAIL, PASSWORD_ERR }

    public enum CommandNum { SINGLE, MULTI }

    public enum CONN_STATE { STATE_WAKEUP, STATE_SOFTVER, STATE_HARDVER, STATE_PROTOCOLVER, STATE_MTKVER, STATE_IMEI, STATE_BLEMAC, STATE_BSI, STATE_SLEEP, STATE_OK, STATE_ERR }

    public enum Upgrade_Status { STATUS_NONE, APP_WAKEUP, APP_VERSION, APP_RESET, HAND_SHAKE, WAIT_READY, SEND_PACKET, STATUS_OK, STATUS_ERR }
}
