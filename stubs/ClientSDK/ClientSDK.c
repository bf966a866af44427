/*
 * Stand-in for ClientSDK.dll, the native SDK through which the program reaches its servers
 * (src/Zalrilia.UserManage.ApiComm/APICommClass.cs). Built as libClientSDK.so; Mono maps the
 * decorated names (_Login@48, ...) to these functions through the <dllmap> in App.config.
 *
 * It is a network client of the stand-in server (stubs/Server) at the address AddLoginAgent gives.
 * Every message is a frame: a 4-byte little-endian body length, then the body, whose first byte
 * is the frame kind:
 *   1 login         client -> server  u16 product, u16 organization, u8 id length, id, u8 password length, password
 *   2 login result  server -> client  i32 code (0 ok, -1 no such login id, -2 wrong password, ...)
 *   3 request       client -> server  u8 server type, u8 main type, u8 min type, u32 serial, data
 *   4 reply         server -> client  the request's header, then data
 *   5 kicked        server -> client  UTF-8 text: the same login id logged in elsewhere
 * Replies come back through the registered callback from a reader thread: type 2 for each reply,
 * 3 when the link drops, 7 (with the text) when kicked; type 1 follows a good login.
 */
#include <arpa/inet.h>
#include <errno.h>
#include <netinet/in.h>
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/time.h>
#include <unistd.h>

typedef void (*callback_t)(int type, int err, uint8_t servers_type, void *server_ip, void *conn_ip,
                           uint8_t pri_type, uint8_t second, int serial, void *buf, int len);

enum { KIND_LOGIN = 1, KIND_LOGIN_RESULT = 2, KIND_REQUEST = 3, KIND_REPLY = 4, KIND_KICKED = 5 };
enum { CB_ON_CONNECT = 1, CB_ON_RECV = 2, CB_ON_DISCONNECT = 3, CB_ON_OFFLINE = 7 };
enum { LOGIN_PROXY_NONE = -104, LOGIN_INPUT_NULL = -105, LOGIN_RECEIVE = -103 };

static char agent_ip[64] = "127.0.0.1";
static int agent_port;
static callback_t user_callback;
static int auto_relogin;
static int sock = -1;
static int closing;
static pthread_t reader;
static int reader_running;
static pthread_mutex_t send_lock = PTHREAD_MUTEX_INITIALIZER;

/* Mono passes a byte[] as a pointer to its first element; the array's length is stored just
 * before it. The program's byte arrays carry no trailing NUL, so this is how far they go. */
static size_t array_length(const uint8_t *p)
{
    return p == NULL ? 0 : (size_t)*(const uint64_t *)(p - sizeof(uint64_t));
}

static int send_all(int fd, const void *buf, size_t len)
{
    const char *p = buf;
    while (len > 0) {
        ssize_t n = send(fd, p, len, MSG_NOSIGNAL);
        if (n < 0 && errno == EINTR)
            continue; /* Mono's own signals (its garbage collector's) interrupt blocking calls */
        if (n <= 0)
            return -1;
        p += n;
        len -= (size_t)n;
    }
    return 0;
}

static int recv_all(int fd, void *buf, size_t len)
{
    char *p = buf;
    while (len > 0) {
        ssize_t n = recv(fd, p, len, 0);
        if (n < 0 && errno == EINTR)
            continue;
        if (n <= 0)
            return -1;
        p += n;
        len -= (size_t)n;
    }
    return 0;
}

static int send_frame(int fd, const uint8_t *body, uint32_t len)
{
    uint8_t head[4] = { len & 0xff, (len >> 8) & 0xff, (len >> 16) & 0xff, len >> 24 };
    int rc;
    pthread_mutex_lock(&send_lock);
    rc = send_all(fd, head, 4) == 0 && send_all(fd, body, len) == 0 ? 0 : -1;
    pthread_mutex_unlock(&send_lock);
    return rc;
}

/* Reads one frame; the caller frees *body. */
static int recv_frame(int fd, uint8_t **body, uint32_t *len)
{
    uint8_t head[4];
    if (recv_all(fd, head, 4) != 0)
        return -1;
    *len = head[0] | head[1] << 8 | head[2] << 16 | (uint32_t)head[3] << 24;
    if (*len == 0 || *len > 64 * 1024 * 1024)
        return -1;
    *body = malloc(*len);
    if (*body == NULL || recv_all(fd, *body, *len) != 0) {
        free(*body);
        return -1;
    }
    return 0;
}

static void notify(int type, uint8_t servers_type, uint8_t main_type, uint8_t min_type, int serial,
                   void *buf, int len)
{
    if (user_callback != NULL)
        user_callback(type, 0, servers_type, agent_ip, agent_ip, main_type, min_type, serial, buf, len);
}

static void *read_loop(void *arg)
{
    int fd = (int)(intptr_t)arg;
    uint8_t *body;
    uint32_t len;
    notify(CB_ON_CONNECT, 0x90, 0, 0, 0, NULL, 0);
    while (recv_frame(fd, &body, &len) == 0) {
        if (body[0] == KIND_REPLY && len >= 8) {
            uint32_t serial = body[4] | body[5] << 8 | body[6] << 16 | (uint32_t)body[7] << 24;
            notify(CB_ON_RECV, body[1], body[2], body[3], (int)serial, body + 8, (int)(len - 8));
        } else if (body[0] == KIND_KICKED) {
            closing = 1;
            notify(CB_ON_OFFLINE, 0x90, 0, 0, 0, body + 1, (int)(len - 1));
        }
        free(body);
    }
    if (!closing)
        notify(CB_ON_DISCONNECT, 0x90, 0, 0, 0, NULL, 0);
    return NULL;
}

void AddLoginAgent(const uint8_t *ip, int port)
{
    size_t n = array_length(ip);
    if (n >= sizeof agent_ip)
        n = sizeof agent_ip - 1;
    memcpy(agent_ip, ip, n);
    agent_ip[n] = '\0';
    agent_port = port;
}

void RegisterCallBackFunction(callback_t cb)
{
    user_callback = cb;
}

void SetAutoReLoginFlag(int is_relogin)
{
    auto_relogin = is_relogin;
}

void Logout(void)
{
    if (sock >= 0) {
        closing = 1;
        shutdown(sock, SHUT_RDWR);
        if (reader_running && !pthread_equal(reader, pthread_self()))
            pthread_join(reader, NULL);
        else if (reader_running)
            pthread_detach(reader);
        reader_running = 0;
        close(sock);
        sock = -1;
    }
}

int Login(uint16_t product, const uint8_t *servers_type_list, int servers_type_number, uint32_t version,
          const uint8_t *login_id, const uint8_t *password, uint16_t organization, uint16_t provider,
          uint32_t mode, int reconnect_times, int timeout_ms, int sync)
{
    size_t id_len = array_length(login_id), pwd_len = array_length(password);
    struct sockaddr_in addr;
    struct timeval tv;
    uint8_t body[1 + 4 + 2 + 255 + 255];
    size_t pos = 0;
    uint8_t *reply;
    uint32_t reply_len;
    int code, fd;

    if (login_id == NULL || password == NULL || id_len > 255 || pwd_len > 255)
        return LOGIN_INPUT_NULL;
    Logout();

    memset(&addr, 0, sizeof addr);
    addr.sin_family = AF_INET;
    addr.sin_port = htons((uint16_t)agent_port);
    if (inet_pton(AF_INET, agent_ip, &addr.sin_addr) != 1)
        return LOGIN_PROXY_NONE;
    fd = socket(AF_INET, SOCK_STREAM, 0);
    if (fd < 0)
        return LOGIN_PROXY_NONE;
    if (timeout_ms <= 0)
        timeout_ms = 10000;
    tv.tv_sec = timeout_ms / 1000;
    tv.tv_usec = timeout_ms % 1000 * 1000;
    setsockopt(fd, SOL_SOCKET, SO_SNDTIMEO, &tv, sizeof tv);
    setsockopt(fd, SOL_SOCKET, SO_RCVTIMEO, &tv, sizeof tv);
    if (connect(fd, (struct sockaddr *)&addr, sizeof addr) != 0) {
        close(fd);
        return LOGIN_PROXY_NONE;
    }

    body[pos++] = KIND_LOGIN;
    body[pos++] = product & 0xff;
    body[pos++] = product >> 8;
    body[pos++] = organization & 0xff;
    body[pos++] = organization >> 8;
    body[pos++] = (uint8_t)id_len;
    memcpy(body + pos, login_id, id_len);
    pos += id_len;
    body[pos++] = (uint8_t)pwd_len;
    memcpy(body + pos, password, pwd_len);
    pos += pwd_len;
    if (send_frame(fd, body, (uint32_t)pos) != 0 || recv_frame(fd, &reply, &reply_len) != 0) {
        close(fd);
        return LOGIN_RECEIVE;
    }
    code = reply[0] == KIND_LOGIN_RESULT && reply_len >= 5
        ? (int)(reply[1] | reply[2] << 8 | reply[3] << 16 | (uint32_t)reply[4] << 24) : LOGIN_RECEIVE;
    free(reply);
    if (code != 0) {
        close(fd);
        return code;
    }

    /* From here on the reader waits for replies without a time limit. */
    tv.tv_sec = 0;
    tv.tv_usec = 0;
    setsockopt(fd, SOL_SOCKET, SO_RCVTIMEO, &tv, sizeof tv);
    sock = fd;
    closing = 0;
    reader_running = pthread_create(&reader, NULL, read_loop, (void *)(intptr_t)fd) == 0;
    return 0;
}

int ServiceRequest(uint8_t servers_type, uint32_t serial, const uint8_t *data, uint32_t len,
                   uint8_t main_type, uint8_t min_type, uint32_t timeout)
{
    uint8_t *body;
    int rc;
    if (sock < 0 || closing)
        return 0;
    body = malloc(8 + (size_t)len);
    if (body == NULL)
        return 0;
    body[0] = KIND_REQUEST;
    body[1] = servers_type;
    body[2] = main_type;
    body[3] = min_type;
    body[4] = serial & 0xff;
    body[5] = (serial >> 8) & 0xff;
    body[6] = (serial >> 16) & 0xff;
    body[7] = serial >> 24;
    if (len > 0)
        memcpy(body + 8, data, len);
    rc = send_frame(sock, body, 8 + len);
    free(body);
    return rc == 0;
}
